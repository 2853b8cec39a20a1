/*
 * Sends friend and social-account requests to the game server. These cover binding, unbinding and
 * merging social ids, sending, answering and removing friend requests, and asking for friend
 * request counts, helper ships and friend rankings. Each method assigns its command to the shared
 * instance's mOpcode and puts any parameters either in a nested payload or in a top-level Client
 * field. It then passes a new Client message to SendMsg. Commands with no parameters go out as an
 * empty Client message, and three methods also write a line through FireEngine.FireLogger after
 * sending.
 */
using System.Collections.Generic;
using pxprotocol;

namespace PririVia
{
    public class CSFriendMsgHelper : MsgHelper
    {
        private static CSFriendMsgHelper mHelper = null;

        public static CSFriendMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSFriendMsgHelper();
            }
            return mHelper;
        }

        public void SendBindSocial(string fbId, uint type)
        {
            // Binds a social id and type without a token; SendCFaceBookAccessManager uses the same
            // command but also sets the token.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BIND_SOCIAL;

            SocialId sId = new SocialId();
            sId.id = fbId;
            sId.type = type;

            pxprotocol.Client.BindSocial bindSocial = new Client.BindSocial();
            bindSocial.social_id = sId;

            pxprotocol.Client msg = new pxprotocol.Client();
            msg.bind_social = bindSocial;

            SendMsg(msg);
        }

        public void SendMergeSocialInfo(List<SocialId> fbIdList)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_MERGE_SOCIAL_INFO;

            Client.MergeSocialInfo mergeInfo = new Client.MergeSocialInfo();
            // Sends every SocialId from fbIdList in a single merge request; an empty list produces
            // a request with no ids.
            mergeInfo.social_ids.AddRange(fbIdList);

            pxprotocol.Client msg = new pxprotocol.Client();
            msg.merge_social_info = mergeInfo;

            SendMsg(msg);
        }

        /// <summary>
        /// 获取双方友情值信息
        /// </summary>
        public void SendGetFriendInfo()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_FRIEND_INFO;

            pxprotocol.Client msg = new pxprotocol.Client();
            SendMsg(msg);
        }


        /// <summary>
        /// 申请添加好友
        /// </summary>
        public void SendFriendRequest(ulong fUid)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_SEND_FRIEND_REQUEST;

            Client.SendFriendRequest request = new Client.SendFriendRequest();
            request.uid = fUid;

            pxprotocol.Client msg = new pxprotocol.Client();
            msg.send_friend_request = request;

            // The log line is written only after SendMsg returns, so an exception thrown inside
            // SendMsg skips it.
            SendMsg(msg);

            FireEngine.FireLogger.LogMsg("request friend id: " + fUid.ToString());
        }

        /// <summary>
        /// 客户端告诉服务器接受好友申请
        /// </summary>
        public void SendAcceptFriend(ulong seq)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_ACCEPT_FRIEND_REQUEST;

            pxprotocol.Client msg = new pxprotocol.Client();
            // Accept and reject identify the request by its sequence number in the top-level
            // friend_request_seq field, not by a user id; the value written to the log is this
            // sequence number.
            msg.friend_request_seq = seq;

            SendMsg(msg);

            FireEngine.FireLogger.LogMsg("accept friend id: " + seq.ToString());
        }

        /// <summary>
        /// 客户端告诉服务器发送拒绝好友申请
        /// </summary>
        public void SendRejectFriend(ulong seq)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REJECT_FRIEND_REQUEST;

            pxprotocol.Client msg = new pxprotocol.Client();
            msg.friend_request_seq = seq;

            SendMsg(msg);

            FireEngine.FireLogger.LogMsg("reject friend id: " + seq.ToString());
        }

        /// <summary>
        /// 请求好友申请的数量
        /// </summary>
        public void SendGetFriendRequestsSize()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GET_FRIEND_REQUESTS_SIZE;
            pxprotocol.Client msg = new pxprotocol.Client();

            SendMsg(msg);
        }

        public void SendRemoveFriend(ulong fUid)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_REMOVE_FRIEND;

            pxprotocol.Client msg = new pxprotocol.Client();
            // The friend's uid goes in the top-level friend_uid field, with no nested payload.
            msg.friend_uid = fUid;

            SendMsg(msg);
        }

        public void SendCFaceBookAccessManager(string id, uint type, string token)
        {
            // 绑定FB
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_BIND_SOCIAL;
            // Unlike SendBindSocial, the SocialId built here also carries the platform token.
            pxprotocol.SocialId sId = new pxprotocol.SocialId();
            sId.id = id;
            sId.type = type;
            sId.token = token;

            pxprotocol.Client msg = new pxprotocol.Client();
            msg.bind_social = new pxprotocol.Client.BindSocial();
            msg.bind_social.social_id = sId;
            SendMsg(msg);

        }

        public void SendPlatformUnBind(string id, uint type)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_UNBIND_SOCIAL;

            // The unbind command reuses the bind_social field to carry the id and type, and no
            // token is set.
            pxprotocol.SocialId sId = new pxprotocol.SocialId();
            sId.id = id;
            sId.type = type;

            pxprotocol.Client msg = new pxprotocol.Client();
            msg.bind_social = new pxprotocol.Client.BindSocial();
            msg.bind_social.social_id = sId;
            SendMsg(msg);
        }

        public void SendGetFriendRequests()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GET_FRIEND_REQUESTS;
            pxprotocol.Client msg = new pxprotocol.Client();
            SendMsg(msg);
        }


        //------------------------for helper ship
        public void SendHelperShipRecommend()
        {
            // The helper ship recommendation and the friend ship status requests carry no
            // parameters.
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_HELPER_SHIP_RECOMMEND;
            pxprotocol.Client msg = new pxprotocol.Client();
            SendMsg(msg);
        }

        public void SendFriendShipStatus()
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_FRIEND_SHIP_STATUS;
            pxprotocol.Client msg = new pxprotocol.Client();
            SendMsg(msg);
        }

        public void GetStageFriendRanking(uint stage_tid)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GET_STAGE_FRIEND_RANKING;
            pxprotocol.Client msg = new pxprotocol.Client();
            // Stage ranking needs only the stage tid, while the event ranking request below also
            // needs a difficulty.
            msg.stage_friend_ranking = new pxprotocol.Client.StageFriendRanking();
            msg.stage_friend_ranking.stage_tid = stage_tid;
            SendMsg(msg);
        }

        public void GetEventFriendRanking(uint event_tid,uint difficulty)
        {
            mOpcode = (int)pxprotocol.COMMAND.CMD_C2G_GET_EVENT_FRIEND_RANKING;
            pxprotocol.Client msg = new pxprotocol.Client();
            msg.event_friend_ranking = new pxprotocol.Client.EventFriendRanking();
            msg.event_friend_ranking.event_tid = event_tid;
            msg.event_friend_ranking.difficulty = difficulty;
            SendMsg(msg);
        }
    }
}
