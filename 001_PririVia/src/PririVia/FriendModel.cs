/*
 * Stores friend data from server messages on a shared instance: friends keyed by uid, pending
 * requests, picked helpers, recommended helpers with their cooldown, and a ranking list. The
 * Refresh and On methods replace or update these collections, and lookups read the uid dictionary.
 * FormatFacebookName shortens names to a width budget in which ideographs count double, and
 * GetFriendNameById applies it to a friend's bound network name.
 */
namespace PririVia
{
    using pxprotocol;
    using static pxprotocol.Server;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;
    using UnityEngine;

    internal class FriendModel
    {
        public uint HelperId;
        public List<FriendRequest> mFriendRequstList = new List<FriendRequest>();
        public List<Helper> mPickFriendRequstList = new List<Helper>();
        public float mMoreHelpCooldown = 0f;
        public List<Helper> mHelperShipRecommendList = new List<Helper>();
        public Dictionary<ulong, Friend> mFriendPropertyDic = new Dictionary<ulong, Friend>();
        public List<FriendRankingList.Friend> mFriendRankingList = new List<FriendRankingList.Friend>();

        public FriendModel()
        {
        }

        /// <summary>
        /// Names no wider than ntotallen come back unchanged; a character in U+4E00 to U+9FA5
        /// counts as width 2 and any other character as 1. Longer names are rebuilt word by word
        /// within the budget and end with a period, so each later word keeps at least its first
        /// character. For example, 'Alexander Benjamin Smith' (width 24) becomes 'Alexande B S.'
        /// (width 13).
        /// </summary>
        public string FormatFacebookName(string facebookName, int ntotallen = 13)
        {
            if (string.IsNullOrEmpty(facebookName))
            {
                return string.Empty;
            }
            int length = facebookName.Length;
            int charaterLen = this.getCharaterLen(facebookName);
            if (charaterLen <= ntotallen)
            {
                return facebookName;
            }
            string[] strArray = facebookName.Split(new char[] { ' ' });
            length = strArray.Length;
            int index = 0;
            StringBuilder builder = new StringBuilder();
            int num4 = 0;
            // Reserves room for each later non-empty word: one for its separating space plus the
            // width of its first character. The extra 1 after the loop is for the closing period.
            // In the example the reserve is 2 + 2 + 1 = 5.
            for (int i = 1; i < length; i++)
            {
                if (strArray[i].Length > 0)
                {
                    num4++;
                    if (Regex.IsMatch(strArray[i][0].ToString(), "[\\u4e00-\\u9fa5]+$"))
                    {
                        num4 += 2;
                    }
                    else
                    {
                        num4++;
                    }
                }
            }
            num4++;
            int charWidth = 0;
            // A character is taken while the budget minus its width stays at or above the reserve.
            // In the example, 'Alexande' uses 8 of the 13, leaving 5 against a reserve of 5, so
            // 'r' ends the word.
            for (; (ntotallen > 0) && (index < length); index++)
            {
                for (int j = 0; j < strArray[index].Length; j++)
                {
                    char ch = strArray[index][j];
                    if (Regex.IsMatch(ch.ToString(), "[\\u4e00-\\u9fa5]+$"))
                    {
                        charWidth = 2;
                    }
                    else
                    {
                        charWidth = 1;
                    }
                    // The first character of a later word is now being spent, so its width leaves
                    // the reserve before the check.
                    if ((index > 0) && (j == 0))
                    {
                        num4 -= charWidth;
                    }
                    if ((ntotallen - charWidth) < num4)
                    {
                        break;
                    }
                    ntotallen -= charWidth;
                    builder.Append(ch);
                }
                // Each separating space comes out of both the budget and the reserve.
                if ((index + 1) < length)
                {
                    builder.Append(' ');
                    num4--;
                    ntotallen--;
                }
            }
            builder.Append('.');
            return builder.ToString();
        }

        /// <summary>
        /// Takes the name from the friend's first network binding whose type is 2 or 3 and shortens
        /// it to width 13. An unknown id, or a friend with no such binding, gives an empty string.
        /// </summary>
        public string GetFriendNameById(ulong id)
        {
            string str = string.Empty;
            Friend friendById = this.GetFriendById(id);
            if (friendById != null)
            {
                int count = friendById.network_bindings.Count;
                for (int i = 0; i < count; i++)
                {
                    if ((friendById.network_bindings[i].type == 2L) || (friendById.network_bindings[i].type == 3L))
                    {
                        str = friendById.network_bindings[i].name;
                        str = Sington().FormatFacebookName(str, 13);
                        return str;
                    }
                }
            }
            return str;
        }

        public List<PlayerData> GetFriendsByEventId(EventData eventData)
        {
            List<PlayerData> list = new List<PlayerData>();
            return list;
        }

        /// <summary>
        /// Copies every stored friend into a new list in dictionary order; neither argument affects
        /// the result.
        /// </summary>
        public List<Friend> GetFriendsByEventId(uint eventId, string type)
        {
            List<Friend> list = new List<Friend>();
            foreach (KeyValuePair<ulong, Friend> pair in this.mFriendPropertyDic)
            {
                Friend item = pair.Value;
                list.Add(item);
            }
            return list;
        }

        private int getCharaterLen(string facebookName)
        {
            int num = 0;
            int length = facebookName.Length;
            for (int i = 0; i < length; i++)
            {
                char ch = facebookName[i];
                if (Regex.IsMatch(ch.ToString(), "[\\u4e00-\\u9fa5]+$"))
                {
                    num += 2;
                }
                else
                {
                    num++;
                }
            }
            return num;
        }

        public Friend GetFriendById(ulong id)
        {
            Friend friend = null;
            this.mFriendPropertyDic.TryGetValue(id, out friend);
            return friend;
        }

        /// <summary>
        /// Adds the friend, or replaces an existing entry with the same uid.
        /// </summary>
        public void OnAcceptFriend(Friend friend)
        {
            if (friend != null)
            {
                this.mFriendPropertyDic[friend.uid] = friend;
            }
        }

        /// <summary>
        /// Always empties the list first, so null input leaves no pending requests; null entries
        /// are skipped.
        /// </summary>
        public void OnCurrFriendRequest(List<FriendRequest> friendList)
        {
            this.mFriendRequstList.Clear();
            if (friendList != null)
            {
                foreach (FriendRequest request in friendList)
                {
                    if (request != null)
                    {
                        this.mFriendRequstList.Add(request);
                    }
                }
            }
        }

        /// <summary>
        /// Same replace-and-skip-null rule as OnCurrFriendRequest, applied to picked helpers.
        /// </summary>
        public void OnPickFriendRequest(List<Helper> pickFriendList)
        {
            this.mPickFriendRequstList.Clear();
            if (pickFriendList != null)
            {
                foreach (Helper helper in pickFriendList)
                {
                    if (helper != null)
                    {
                        this.mPickFriendRequstList.Add(helper);
                    }
                }
            }
            Debug.LogError("Pick Friend count: " + this.mPickFriendRequstList.Count);
        }

        /// <summary>
        /// A null list keeps the current friends. Otherwise the dictionary is rebuilt, and when two
        /// friends share a uid the later one wins.
        /// </summary>
        public void RefreshFriendModel(List<Friend> friendList)
        {
            if (friendList != null)
            {
                this.mFriendPropertyDic.Clear();
                foreach (Friend friend in friendList)
                {
                    if (friend != null)
                    {
                        this.mFriendPropertyDic[friend.uid] = friend;
                    }
                }
            }
        }

        public void RefreshFriendShipStatus(FriendShipStatus status)
        {
        }

        /// <summary>
        /// Empties the recommendations even for null input, but keeps the old cooldown in that
        /// case. Otherwise the cooldown is copied here and to UIStaticDataManager, and helpers are
        /// appended in order without null filtering.
        /// </summary>
        public void RefreshPvEFriendModel(HelperShipRecommend helperShipRecommend)
        {
            this.mHelperShipRecommendList.Clear();
            if (helperShipRecommend != null)
            {
                this.mMoreHelpCooldown = helperShipRecommend.cooldown;
                UIStaticDataManager.Instance.MoreHelpCooldown = helperShipRecommend.cooldown;
                foreach (Helper helper in helperShipRecommend.helpers)
                {
                    this.mHelperShipRecommendList.Add(helper);
                }
            }
        }

        private static FriendModel mFriendModel = null;
        public static FriendModel Sington()
        {
            if (mFriendModel == null)
            {
                mFriendModel = new FriendModel();
            }
            return mFriendModel;
        }
    }
}
