// Stand-in for the game server's friends logic (a game's server is not rebuilt): the rest of
// PlayerStore. Friend requests, helper rewards and pick-a-friend purchases live in memory; friends
// are Account.Friends, on both sides. It answers what 001 CSFriendMsgHelper, CSRoleMsgHelper
// (helper rewards) and CSShopMsgHelper.SendBuyFriendShip send, with the fields SCFriendMsgHandler,
// SCRoleMsgHandler and SCShopMsgHandler read: FRIEND_INFO, SEND_FRIEND_REQUEST (to a role by uid;
// an unknown uid, a friend already or a full friend list get their Result), GET_FRIEND_REQUESTS,
// ACCEPT_ / REJECT_FRIEND_REQUEST (by the request's seq), REMOVE_FRIEND (by uid), REWARD_AS_HELPER_INFO
// and RECIEVE_REWARD_AS_HELPER (one reward a time another role's stage used this role's captain as
// its helper, HelperUsed; its gold from helper_gold_rewards.pb by the owner's level), BUY_FRIEND_SHIP
// (pays the pick-a-friend price, markets.pb type 3 item 1, in pearls and lists the friends as
// helpers).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using pxprotocol;

namespace StandInServer
{
    public partial class PlayerStore
    {
        // Requests waiting for their receiver, and the helper rewards not yet collected, by role uid.
        private readonly Dictionary<ulong, List<FriendRequest>> mFriendRequests = new Dictionary<ulong, List<FriendRequest>>();
        private readonly Dictionary<ulong, List<Server.RewardAsHelperInfo.Reward>> mHelperRewards =
            new Dictionary<ulong, List<Server.RewardAsHelperInfo.Reward>>();
        private ulong mNextFriendRequestSeq = 1;

        private Server AnswerFriends(Account a, COMMAND op, Client req)
        {
            List<FriendRequest> requests = Requests(a.Uid);
            switch (op)
            {
                case COMMAND.CMD_C2G_FRIEND_INFO:
                {
                    Server.FriendInfo info = new Server.FriendInfo();
                    info.friends.AddRange(a.Friends.Select(uid => ToFriend(Role(uid))).Where(f => f != null));
                    return new Server { friend_info = info };
                }
                case COMMAND.CMD_C2G_SEND_FRIEND_REQUEST:
                {
                    if (req.send_friend_request == null) return Fail(Result.RET_MISSING_FIELD);
                    Account to = Role(req.send_friend_request.uid);
                    if (to == null || to == a) return Fail(Result.RET_MAKE_FRIEND_UID_NOT_FOUND);
                    if (a.Friends.Contains(to.Uid)) return Fail(Result.RET_SOCIAL_FRIEND_ERROR);
                    if (Full(a) || Full(to)) return Fail(Result.RET_PEER_FULL);
                    List<FriendRequest> theirs = Requests(to.Uid);
                    if (!theirs.Any(r => r.uid == a.Uid))
                        theirs.Add(new FriendRequest { seq = mNextFriendRequestSeq++, uid = a.Uid, time = Now(), friend_ui = FriendUI(a) });
                    return new Server();
                }
                case COMMAND.CMD_C2G_GET_FRIEND_REQUESTS:
                {
                    Server r = new Server { current_friend_requests_size = (uint)requests.Count };
                    r.friend_requests.AddRange(requests);
                    return r;
                }
                case COMMAND.CMD_C2G_ACCEPT_FRIEND_REQUEST:
                case COMMAND.CMD_C2G_REJECT_FRIEND_REQUEST:
                {
                    FriendRequest request = requests.FirstOrDefault(r => r.seq == req.friend_request_seq);
                    Account from = request == null ? null : Role(request.uid);
                    if (from == null) return Fail(Result.RET_MAKE_FRIEND_UID_NOT_FOUND);
                    if (op == COMMAND.CMD_C2G_REJECT_FRIEND_REQUEST)
                    {
                        requests.Remove(request);
                        return new Server();
                    }
                    if (!a.Friends.Contains(from.Uid))
                    {
                        if (Full(a) || Full(from)) return Fail(Result.RET_PEER_FULL);
                        a.Friends.Add(from.Uid);
                        from.Friends.Add(a.Uid);
                    }
                    requests.Remove(request);
                    Requests(from.Uid).RemoveAll(r => r.uid == a.Uid);
                    return new Server { new_friend = ToFriend(from) };
                }
                case COMMAND.CMD_C2G_REMOVE_FRIEND:
                {
                    Account friend = a.Friends.Contains(req.friend_uid) ? Role(req.friend_uid) : null;
                    if (friend == null) return Fail(Result.RET_MAKE_FRIEND_UID_NOT_FOUND);
                    a.Friends.Remove(friend.Uid);
                    friend.Friends.Remove(a.Uid);
                    return new Server();
                }
                case COMMAND.CMD_C2G_REWARD_AS_HELPER_INFO:
                {
                    List<Server.RewardAsHelperInfo.Reward> rewards = Rewards(a.Uid);
                    uint friendUses = (uint)rewards.Count(r => r.helpee.type == Helper.HelperType.kFriend);
                    Server.RewardAsHelperInfo info = new Server.RewardAsHelperInfo
                    {
                        friend_count = friendUses, ally_count = (uint)rewards.Count - friendUses,
                    };
                    info.rewards.AddRange(rewards);
                    return new Server { reward_as_helper_info = info };
                }
                case COMMAND.CMD_C2G_RECIEVE_REWARD_AS_HELPER:
                {
                    uint gold = (uint)Rewards(a.Uid).Sum(r => r.gold);
                    a.Role.gold = Math.Max(a.Role.gold, Math.Min(a.Role.gold + gold, a.Role.max_gold));
                    Rewards(a.Uid).Clear();
                    return new Server { recieve_reward_as_helper = new Server.RecieveRewardAsHelper { gold = a.Role.gold } };
                }
                case COMMAND.CMD_C2G_BUY_FRIEND_SHIP:
                {
                    pxtemplate.MarketTemplateList markets = Rows<pxtemplate.MarketTemplateList>("markets.pb");
                    pxtemplate.MarketTemplate pick = markets == null ? null
                        : markets.market_templates.FirstOrDefault(m => m.market_type == 3 && m.item_enum == 1);
                    uint cost = pick == null ? 0 : (uint)pick.currency_value;
                    if (a.Role.zen < cost) return Fail(Result.RET_PEARL_NOT_ENOUGH);
                    a.Role.zen -= cost;
                    Server.HelperShipRecommend helpers = new Server.HelperShipRecommend();
                    foreach (Account f in a.Friends.Select(Role).Where(f => f != null))
                        helpers.helpers.Add(new Helper { uid = f.Uid, type = Helper.HelperType.kFriend, friend_ui = FriendUI(f) });
                    return new Server
                    {
                        buy_friend_ship = new Server.BuyFriendShip { pearl = a.Role.zen, helper_ship_recommend = helpers },
                    };
                }
            }
            return Fail(Result.RET_UNKOWN_COMMAND);
        }

        /// <summary>
        /// One reward for owner: gold from the helper_gold_rewards.pb row of the owner's level (the
        /// first whose player_level_range_end reaches it), friend_gold_reward when user is a friend,
        /// else ally_gold_reward.
        /// </summary>
        partial void HelperUsed(Account user, Account owner)
        {
            if (user == null || owner == null || owner.Role == null || user.Role == null || user == owner) return;
            pxtemplate.HelperGoldRewardTemplateList list = Rows<pxtemplate.HelperGoldRewardTemplateList>("helper_gold_rewards.pb");
            pxtemplate.HelperGoldRewardTemplate row = list == null ? null : list.helper_gold_reward_templates
                .OrderBy(t => t.player_level_range_end).FirstOrDefault(t => t.player_level_range_end >= owner.Role.level);
            bool friend = owner.Friends.Contains(user.Uid);
            Rewards(owner.Uid).Add(new Server.RewardAsHelperInfo.Reward
            {
                helpee = new Helpee
                {
                    uid = user.Uid, type = friend ? Helper.HelperType.kFriend : Helper.HelperType.kStranger, friend_ui = FriendUI(user),
                },
                time = Now(), reward_type = 2, gold = row == null ? 0 : (friend ? row.friend_gold_reward : row.ally_gold_reward),
            });
        }

        private Account Role(ulong uid)
        {
            return mAccounts.Values.FirstOrDefault(o => o.Uid == uid && o.Role != null);
        }

        private static bool Full(Account a)
        {
            return a.Friends.Count >= a.Role.max_friends;
        }

        private List<FriendRequest> Requests(ulong uid)
        {
            List<FriendRequest> list;
            if (!mFriendRequests.TryGetValue(uid, out list)) mFriendRequests.Add(uid, list = new List<FriendRequest>());
            return list;
        }

        private List<Server.RewardAsHelperInfo.Reward> Rewards(ulong uid)
        {
            List<Server.RewardAsHelperInfo.Reward> list;
            if (!mHelperRewards.TryGetValue(uid, out list)) mHelperRewards.Add(uid, list = new List<Server.RewardAsHelperInfo.Reward>());
            return list;
        }

        private static Friend ToFriend(Account f)
        {
            return f == null ? null : new Friend { uid = f.Uid, friend_ui = FriendUI(f) };
        }

        // What the friend lists show of a role: its name, base level and its fleet captain's level.
        private static FriendUISpec FriendUI(Account f)
        {
            BattleArray.Unit main = f.BattleArray.units.FirstOrDefault(u => u.type == BattleArray.Unit.Type.MAIN);
            Ship captain = main == null ? null : f.Ships.FirstOrDefault(s => s.id == main.ship);
            return new FriendUISpec
            {
                nickname = f.Role.nickname, base_level = f.Role.base_level, captain_level = captain == null ? 0 : captain.level,
            };
        }
    }
}
