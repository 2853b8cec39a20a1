/*
 * Gives the client one object through which outgoing requests are started. Each method passes its
 * arguments unchanged to the Sington() instance of an area helper: login, role, ship, friend,
 * stage, skill, building, event, PVP, guide, system, shop, wisp or battle log. Every method
 * returns nothing. Apart from its own instance, the class keeps no state. SendUgcUpgrade checks a
 * condition before forwarding, and SendStageEnd also writes a log line.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using px = pxprotocol;

namespace PririVia
{
    class SendMsgMgr : EventHandler
    {
        /// <summary>
        /// Created on first Sington() call. Destroy sets it back to null, after which the next call
        /// builds a new instance.
        /// </summary>
        private static SendMsgMgr mSendMsgMgr = null;
        public static SendMsgMgr Sington()
        {
            if (mSendMsgMgr == null)
            {
                mSendMsgMgr = new SendMsgMgr();
            }
            return mSendMsgMgr;
        }

        public void Init()
        {

        }

        public void Destroy()
        {
            // The instance holds no data, so dropping it loses nothing, and references taken
            // earlier keep working.
            mSendMsgMgr = null;
        }

        //===========Login================
        public void SendGameLogin()
        {
            // Login requests go to LoginHelper, the one helper here not named CS…MsgHelper.
            LoginHelper.Sington().SendGameLogin();
        }

        public void GetPlayerDebugConfig()
        {
            LoginHelper.Sington().GetPlayerDebugConfig();
        }
        //===========Role================
        public void TestAddFriendAndShip()
        {
            CSRoleMsgHelper.Sington().TestAddFriendAndShip();
        }

        public void SendGetRoleInfo()
        {
            CSRoleMsgHelper.Sington().SendGetRoleInfo();
        }

        public void SendCreateRole(string nickname, uint classId, uint seaportId)
        {
            // Nickname, class id and seaport id pass through with no checks at this level.
            CSRoleMsgHelper.Sington().SendCreateRole(nickname, classId, seaportId);
        }

        public void SendSetNickName(string nickname)
        {
            CSRoleMsgHelper.Sington().SendSetNickName(nickname);
        }

        public void SendGetBattleArray()
        {
            // Forwards to the helper's GetBattleArray, which has no Send prefix, so search for
            // that name when tracing the request.
            CSRoleMsgHelper.Sington().GetBattleArray();
        }

        public void SendSetSeaport(uint seaId)
        {
            CSRoleMsgHelper.Sington().SendSetSeaport(seaId);
        }

        public void SendGetHelperShipReward()
        {
            // Likewise maps to GetHelperShipReward on the role helper.
            CSRoleMsgHelper.Sington().GetHelperShipReward();
        }

        public void SendRecieveRewardAsHelper()
        {
            CSRoleMsgHelper.Sington().SendRecieveRewardAsHelper();
        }

        public void SendGuideMessageInfo()
        {
            CSRoleMsgHelper.Sington().SendGuideMessageInfo();
        }
        //=============Ship==============
        public void SendGetShipInfo()
        {
            CSShipMsgHelper.Sington().SendGetShipInfo();
        }

        public void SendEatShips(ulong shipId, List<ulong> foodShipIds)
        {
            // The target ship id comes first and the list of ships to eat second. The caller's
            // list object is passed on, and no copy is made here.
            CSShipMsgHelper.Sington().SendEatShips(shipId, foodShipIds);
        }

        public void SendShowEatShips(ulong shipId, List<ulong> foodShipIds)
        {
            // Same arguments as SendEatShips, but calls the helper's SendShowEatShips instead.
            CSShipMsgHelper.Sington().SendShowEatShips(shipId, foodShipIds);
        }
        public void SendShipUpgrade(ulong priamry, ulong scrap)
        {
            // The name differs: it forwards to SendUpgradeShip with both ids in the same order.
            CSShipMsgHelper.Sington().SendUpgradeShip(priamry, scrap);
        }

        //=============Friend==============
        public void SendBindSocial(string fbId, uint type)
        {
            CSFriendMsgHelper.Sington().SendBindSocial(fbId, type);
        }

        public void SendMergeSocialInfo(List<pxprotocol.SocialId> fbIdList)
        {
            // Takes a list of SocialId records rather than the single string and type used by
            // SendBindSocial.
            CSFriendMsgHelper.Sington().SendMergeSocialInfo(fbIdList);
        }

        public void SendGetFriendInfo()
        {
            CSFriendMsgHelper.Sington().SendGetFriendInfo();
        }

        public void SendFriendRequest(ulong fUid)
        {
            CSFriendMsgHelper.Sington().SendFriendRequest(fUid);
        }

        public void SendAcceptFriend(ulong seq)
        {
            // Accept and reject identify a request by its seq number, while request and remove
            // take the other player's uid.
            CSFriendMsgHelper.Sington().SendAcceptFriend(seq);
        }

        public void SendRejectFriend(ulong seq)
        {
            CSFriendMsgHelper.Sington().SendRejectFriend(seq);
        }

        public void SendRemoveFriend(ulong fUid)
        {
            CSFriendMsgHelper.Sington().SendRemoveFriend(fUid);
        }

        public void SendGetFriendRequestsSize()
        {
            CSFriendMsgHelper.Sington().SendGetFriendRequestsSize();
        }

        public void SendGetFriendRequests()
        {
            CSFriendMsgHelper.Sington().SendGetFriendRequests();
        }

        public void SendHelperShipRecommend()
        {
            CSFriendMsgHelper.Sington().SendHelperShipRecommend();
        }

        public void SendMakeFriend(ulong uid)
        {
          
        }
        //在战斗之前调用
        public void SendStageBegin(uint stageId, ulong uid = 0)
        {
            // uid defaults to 0 when the caller passes none, and that 0 is forwarded like any
            // other value.
            CSStageMsgHelper.Sington().SendStageBegin(stageId, uid);
        }
        //战斗加载完成之后调用
        public void SendStageBattleBegin(uint stageId)
        {
            CSStageMsgHelper.Sington().SendStageBattleBegin(stageId);
        }

        /// <summary>
        /// score defaults to 0 and comes after reward here, whereas SendEventEnd takes reward last,
        /// after score.
        /// </summary>
        public void SendStageEnd(uint stageId, uint result, uint starRate, pxprotocol.ClientReward reward, uint score = 0)
        {
            CSStageMsgHelper.Sington().SendStageEnd(stageId, result, starRate, reward, score);
            // Logged after the helper is called. The line carries stageId, result and starRate but
            // not reward or score.
            FireEngine.FireLogger.LogWarning("SendStageEnd( stageId ==> " + stageId + " result ==> " + result + " starRate ==> " + starRate + ")");
        }

        public void SendGetStageAreaInfo()
        {
            CSStageMsgHelper.Sington().SendGetStageAreaInfo();
        }
        /// <summary>
        /// Skill requests carry no Send prefix; each forwards a single class or skill id.
        /// </summary>
        public void SkillTreeBegin(uint class_id)
        {
            CSSkillMsgHelper.Sington().SkillTreeBegin(class_id);
        }

        public void EarnSkillBegin(uint skill_id)
        {
            CSSkillMsgHelper.Sington().EarnSkillBegin(skill_id);
        }

        public void LvlUpSkillBegin(uint skill_id)
        {
            CSSkillMsgHelper.Sington().LvlUpSkillBegin(skill_id);
        }


        //========================UGC =====================
        public void SendUgcBuildInfo()
        {
            CSUgcMsgHelper.Sington().SendUgcBuildInfo();
        }

        public void SendUgcCreateBuild(ulong id, float x, float y)
        {
            // Creation and moves send the building id with its x and y position as floats.
            CSUgcMsgHelper.Sington().SendUgcCreateBuild(id, x, y);
        }

        public void SendUgcMoveBuild(ulong id, float x, float y)
        {
            CSUgcMsgHelper.Sington().SendUgcMoveBuild(id, x, y);
        }

        public void SendUgcUpgrade(ulong id)
        {
            // Blocks the request when Toolkit has reached AllToolkit. With Toolkit 2 and
            // AllToolkit 2, TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK fires with a null payload and nothing
            // is sent; with Toolkit 1 the upgrade goes out.
            if (RoleModel.Sington().Toolkit >= RoleModel.Sington().AllToolkit)
            {
                EventMgr.Sington().FireEvent(EventDef.TOOLKIT_NO_ENOUGH_VIEW_CALL_BACK, null);
                return;
            }
            CSUgcMsgHelper.Sington().SendUgcUpgrade(id);
        }

        public void SendUgcBuildingCancel(ulong id)
        {
            CSUgcMsgHelper.Sington().SendUgcBuildingCancel(id);
        }

        public void SendUgcBuildingAccelerate(ulong id)
        {
            CSUgcMsgHelper.Sington().SendUgcBuildingAccelerate(id);
        }

        public void SendGetUgcBuildingStat(ulong id)
        {
            CSUgcMsgHelper.Sington().SendGetUgcBuildingStat(id);
        }

        public void SendUgcCollect(ulong id)
        {
            CSUgcMsgHelper.Sington().SendUgcCollect(id);
        }

        public void SendUgcPlaceGuard(ulong id, float x, float y)
        {
            // Guard requests sit in the UGC section but go through CSShipMsgHelper, not
            // CSUgcMsgHelper.
            CSShipMsgHelper.Sington().SendPlaceGuard(id, x, y);
        }

        public void SendUgcMoveGuard(ulong id, float x, float y)
        {
            CSShipMsgHelper.Sington().SendMoveGuard(id, x, y);
        }

        public void SendUgcRemoveGuard(ulong id)
        {
            CSShipMsgHelper.Sington().SendRemoveGuard(id);
        }

        public void SendGetEventInfo()
        {
            CSEventMsgHelper.Sington().SendGetEventInfo();
        }

        public void SendEventBegin(uint id, uint difficulty)
        {
            // difficulty is passed only at event begin; battle begin and end take the id without
            // it.
            CSEventMsgHelper.Sington().SendEventBegin(id, difficulty);
        }

        public void SendEventBattleBegin(uint id)
        {
            CSEventMsgHelper.Sington().SendEventBattleBegin(id);
        }

        public void SendEventEnd(uint id, uint result, uint objCount, uint score, pxprotocol.ClientReward reward)
        {
            CSEventMsgHelper.Sington().SendEventEnd(id, result, objCount, score, reward);
        }

        public void SendGetPvpStatus()
        {
            CSPvpMsgHelper.Sington().SendGetPvpStatus();
        }

        public void SendPvpMatch(uint id)
        {
            CSPvpMsgHelper.Sington().SendPvpMatch(id);
        }

        public void SendPvpBattleBegin(uint id)
        {
            CSPvpMsgHelper.Sington().SendPvpBattleBegin(id);
        }

        public void SendPvpEnd(uint id, uint result, uint star, List<pxprotocol.ResultFactor> factorList, uint gold, uint grog, byte[] summary, byte[] detail)
        {
            // Sends the whole outcome in one call: result, star count, factor list, gold and grog
            // amounts and two byte arrays, all forwarded as given.
            CSPvpMsgHelper.Sington().SendPvpEnd(id, result, star, factorList, gold, grog, summary, detail);
        }


        //=======================iGuide==================
        public void SendSingleGuideId(uint guideIdWithPre, bool completed)
        {
            // Forwards to SendSingleSetGuideId, with guideIdWithPre and completed unchanged.
            CSGuideMsgHelper.Sington().SendSingleSetGuideId(guideIdWithPre, completed);
        }

        //=====================系统===================
        public void SendHeartBeat()
        {
            // RPCMgr calls this after each 30 seconds of connected frame time.
            CSSystemMsgHelper.Sington().SendHeartBeat();
        }

        //===========================Resources=============
        public void SendBuyRechargeStamina()
        {
            CSShopMsgHelper.Sington().SendBuyRechargeStamina();
        }
        /// <summary>
        /// Takes a single template id; the other shop requests take no argument except the market
        /// item pair.
        /// </summary>
        public void SendBuyResumeStage(uint tid)
        {
            CSShopMsgHelper.Sington().SendBuyResumeStage(tid);
        }
        public void SendBuyFriendShip()
        {
            CSShopMsgHelper.Sington().SendBuyFriendShip();
        }
        public void SendMarketInfo()
        {
            CSShopMsgHelper.Sington().SendMarketInfo();
        }
        public void SendBuyToolKit()
        {
            CSShopMsgHelper.Sington().SendBuyToolKit();
        }
        public void SendBuyMonsterSlot()
        {
            CSShopMsgHelper.Sington().SendBuyMonsterSlot();
        }
        public void SendBuyMarketItem(uint marketType, uint itemType)
        {
            CSShopMsgHelper.Sington().SendBuyMarketItem(marketType, itemType);
        }


        //====================BuyWip==========================
        public void SendBuyWipsSlot()
        {
            // The helper method is RequestBuyWispSlot, so search for that name rather than a
            // Send-prefixed one.
            CSWispMsgHelper.Sington().RequestBuyWispSlot();
        }
        //===============Test level==================
        public void SendTestLevelBegin(string name)
        {
            // Test levels are identified by a name string instead of a numeric id, through begin,
            // battle begin and end.
            CSStageMsgHelper.Sington().SendTestLevelBegin(name);
        }

        public void SendTestLevelBattleBegin(string name)
        {
            CSStageMsgHelper.Sington().SendTestLevelBattleBegin(name);
        }

        public void SendTestLevelEnd(string name)
        {
            CSStageMsgHelper.Sington().SendTestLevelEnd(name);
        }
        //===============BattleLog===================
        public void SendBattleLogInfo()
        {
            CSBattleLogMsgHelper.Sington().SendBattleLogInfo();
        }
        public void SendRemoveShield()
        {
            CSBattleLogMsgHelper.Sington().SendRemoveShield();
        }

        public void SendRevengeScout(ulong sid)
        {
            CSBattleLogMsgHelper.Sington().SendRevengeScout(sid);
        }

        public void SendRevengeAttack(ulong sid)
        {
            CSBattleLogMsgHelper.Sington().SendRevengeAttack(sid);
        }

        public void SendRevengeEnd(ulong sid, uint result, uint star, List<pxprotocol.ResultFactor> factorList, uint gold, uint grog, byte[] summary, byte[] detail)
        {
            // Same payload as SendPvpEnd, but keyed by a ulong sid instead of a uint id.
            CSBattleLogMsgHelper.Sington().SendRevengeEnd(sid, result, star, factorList, gold, grog, summary, detail);
        }
    }
}
