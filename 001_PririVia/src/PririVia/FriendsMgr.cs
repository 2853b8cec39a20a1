/*
 * Builds the list data that friend and ranking screens show, and keeps the player's Facebook
 * identity and friend list in PlayerPrefs. The list getters read FriendModel, RoleModel and config
 * on each call and refill one cached list per property, so a read replaces what an earlier read
 * returned. GameFriends and GamePickFriends pair the flat lists into two-per-row FriendsData. The
 * ranking methods mix config-driven generated players with real scores. HandleEvent handles the
 * events that Init registers, stores Facebook results, merges game friends into the stored
 * FBUidFriends string that UserFBFriends parses, and forwards bind results.
 */
using UnityEngine;
using System.Collections.Generic;
using pxprotocol;

namespace PririVia 
{
	class FriendsMgr:EventHandler
	{
        /// <summary>
        /// The single shared instance, created by the first Sington() call and returned by every
        /// later one.
        /// </summary>
        static FriendsMgr mFriendsMgr = null;
        /// <summary>
        /// Upper bound on GetStageRankListByStage's result. Rows past 50 are cut after ranks are
        /// assigned.
        /// </summary>
        private const int MAX_SHOW_NUM = 50;

        public int UserAllPf
        { 
            get { return mUserAllPf; } 
            set { mUserAllPf = value; } 
        }

        int mUserAllPf = 0;

        public static FriendsMgr Sington()
        {
            if (mFriendsMgr == null)
                mFriendsMgr = new FriendsMgr();

            return mFriendsMgr;
        }

        /// <summary>
        /// Written only by the PlayerFbData setter, which also copies its id, name and email into
        /// the stored FBUid, FBName and FBEMail.
        /// </summary>
        private FBFriend mPlayerFbData = null;
        /// <summary>
        /// Each FB_GET_USER_INFO event replaces this object rather than updating it. The three
        /// lists below are likewise replaced by their events, so references taken earlier keep the
        /// old objects.
        /// </summary>
        public FBFriend mFbUserFbData = new FBFriend();
        public List<FBFriend> mFbGameFriends = new List<FBFriend>();
        public List<FBFriend> mFbTaggableFriends = new List<FBFriend>();
        public List<FBFriend> mFbInitableFriends = new List<FBFriend>();

        /// <summary>
        /// Must run before HandleEvent can receive anything. The six events here match the six that
        /// Destroy removes, so calling both keeps registrations balanced.
        /// </summary>
        public void Init()
        {
            RegisterEvent(EventDef.FB_GET_GAME_FRIENDS);
            RegisterEvent(EventDef.FB_GET_INITABLE_FRIENDS);
            RegisterEvent(EventDef.FB_GET_TAGGABLE_FRIENDS);
            RegisterEvent(EventDef.FB_GET_USER_INFO);
            RegisterEvent(EventDef.FS_UNBIND_SOCIAL_FINISH);
            RegisterEvent(EventDef.FS_BIND_SOCIAL_FINISH);
        }

        public void Destroy()
        {
            UnRegisterEvent(EventDef.FB_GET_GAME_FRIENDS);
            UnRegisterEvent(EventDef.FB_GET_INITABLE_FRIENDS);
            UnRegisterEvent(EventDef.FB_GET_TAGGABLE_FRIENDS);
            UnRegisterEvent(EventDef.FB_GET_USER_INFO);
            UnRegisterEvent(EventDef.FS_UNBIND_SOCIAL_FINISH);
            UnRegisterEvent(EventDef.FS_BIND_SOCIAL_FINISH);
        }

        /// <summary>
        /// Returns ten generated ranking rows for accounts 1 to 10, scored from the stage's
        /// fake-score config.
        /// </summary>
        public List<PlayerData> InitFakePlayerDataList(uint stage_id)
        {
            // May be null when the stage has no config row. The scores then stay at PlayerData's
            // defaults, and accounts 9 and 10 get no icon from this branch.
            dataconfig.LEADERBOARD_FAKE_SCORE_STAGE fakeScore = TemplateInfoModel.Sington().GetLeaderboardFakeScoreStage(stage_id);
            List<PlayerData> playerDataList = new List<PlayerData>();

            for(uint i = 1; i <= 10; i++)
            {
                PlayerData data = new PlayerData();
                
                pxprotocol.Friend friend = new pxprotocol.Friend();
                friend.friend_ui = new FriendUISpec();
                // Random.Range with int arguments excludes the upper bound, so levels fall in 1 to
                // 8.
                friend.friend_ui.captain_level = (uint)UnityEngine.Random.Range(1, 9);
                // Cycles quality through 1 to 6: i = 1 gives 2, i = 5 gives 6, i = 6 gives 1, and
                // i = 10 gives 5.
                friend.friend_ui.captain_quality = (i % 6) + 1;
                
                if(fakeScore != null)
                {
                    if (i == 1) { data.mScore = fakeScore.score1; }
                    else if (i == 2) { data.mScore = fakeScore.score2; }
                    else if (i == 3) { data.mScore = fakeScore.score3; }
                    else if (i == 4) { data.mScore = fakeScore.score4; }
                    else if (i == 5) { data.mScore = fakeScore.score5; }
                    else if (i == 6) { data.mScore = fakeScore.score6; }
                    else if (i == 7) { data.mScore = fakeScore.score7; }
                    else if (i == 8) { data.mScore = fakeScore.score8; }
                    else if (i == 9) 
                    {
                        data.mScore = fakeScore.score9;
                        friend.friend_ui.captain_icon = TemplateInfoModel.Sington().UniversalDataConfig.fake_account_9_icon_artid;
                    }
                    else if (i == 10) 
                    {
                        data.mScore = fakeScore.score10;
                        friend.friend_ui.captain_icon = TemplateInfoModel.Sington().UniversalDataConfig.fake_account_10_icon_artid;
                    }
                }

                // The localized name is looked up by index; for example, i = 3 reads the key
                // UI_FAKE_ACCOUNT_3_NAME.
                friend.friend_ui.nickname = StringManager.Sington().GetString("UI_FAKE_ACCOUNT_" + i + "_NAME");
                // Accounts 1 to 7 take a ship icon built from their index and random level.
                // Account 8 gets no icon anywhere in this loop, and 9 and 10 keep the config icons
                // set above.
                if (i < 8)
                {
                    friend.friend_ui.captain_icon = TemplateInfoModel.Sington().GetShipIcon(i, friend.friend_ui.captain_level);
                }
                data.friend = friend;
                data.mUserName = friend.friend_ui.nickname;

                playerDataList.Add(data);
            }

            return playerDataList;
        }

        /// <summary>
        /// Merges the ten generated rows, the player's own row and the friend ranking entries,
        /// ranks them by score, and returns at most the top 50.
        /// </summary>
        public List<PlayerData> GetStageRankListByStage(uint stage_id, uint my_score)
        {
            List<PlayerData> playerDataList = InitFakePlayerDataList(stage_id);

            // A zero score leaves the player out of the list entirely.
            if (my_score > 0)
            {
                PlayerData data = new PlayerData();
                
                data.mScore = my_score;
                pxprotocol.Friend friend = new pxprotocol.Friend();
                friend.friend_ui = new FriendUISpec();
                data.bUser = true;

                friend.friend_ui.nickname = RoleModel.Sington().Nickname;
                List<pxprotocol.BattleArray.Unit> unitList = BattleArrayModel.Sington().BattleList;

                // The icon and level come from the first ship in the battle array. With no units,
                // or no matching ship, they stay unset.
                if (unitList != null && unitList.Count > 0)
                {
                    pxprotocol.Ship ship = ShipModel.Sington().GetShipByID(unitList[0].ship);
                    if (ship != null)
                    {
                        friend.friend_ui.captain_icon = TemplateInfoModel.Sington().GetShipIcon(ship.tid, ship.level);
                        friend.friend_ui.captain_level = ship.level;
                    }
                }
                data.friend = friend;
                data.mUserName = friend.friend_ui.nickname;

                playerDataList.Add(data);
            }

            foreach (pxprotocol.Server.FriendRankingList.Friend friend in FriendModel.Sington().mFriendRankingList)
            {
                if (friend == null)
                    continue;

                PlayerData data = new PlayerData();

                data.mScore = friend.score;
                // The friend record may be missing. The row then keeps its score, with a null
                // friend and an empty name.
                pxprotocol.Friend basic_friend = FriendModel.Sington().GetFriendById(friend.uid);
                data.friend = basic_friend;
                data.mUserName = basic_friend != null && basic_friend.friend_ui != null ? basic_friend.friend_ui.nickname : string.Empty;

                playerDataList.Add(data);
            }
            
            // List.Sort is not stable, so rows with equal scores come out in no set order.
            playerDataList.Sort(UserRankSort);
            // Ranks are assigned after sorting and before trimming, so the kept rows hold ranks 1
            // up to 50 in order. Every row, real or generated, gets three stars.
            for (int i = 0; i < playerDataList.Count; i++)
            {
                PlayerData data = playerDataList[i];
                data.mIndex = i + 1;
                data.mStar = 3;
            }

            if (playerDataList.Count > MAX_SHOW_NUM)
            {
                playerDataList.RemoveRange(MAX_SHOW_NUM, playerDataList.Count - MAX_SHOW_NUM);
            }
            return playerDataList;
        }

        /// <summary>
        /// Same descending-score comparison as UserRankSort.
        /// </summary>
        private int StageAreaSort(PlayerData lInfo, PlayerData rInfo)
        {
            return (int)(rInfo.mScore - lInfo.mScore);
        }

        /// <summary>
        /// Sorts higher scores first. For example, left 300 and right 500 gives 200, a positive
        /// result, so the left row moves after the right.
        /// </summary>
        private int UserRankSort(PlayerData lInfo, PlayerData rInfo)
        {
            return (int)(rInfo.mScore - lInfo.mScore);
        }

        /// <summary>
        /// Builds event ranking rows tagged Easy, Medium or Hard, then appends the player's own
        /// score for each difficulty present. The result is neither sorted nor trimmed.
        /// </summary>
        public List<PlayerData> GetEventRankListByEventID(EventData eventData)
        {
            dataconfig.LEADERBOARD_FAKE_SCORE_EVENT fakeScore = TemplateInfoModel.Sington().GetLeaderboardFakeScoreEvent(eventData.ID);
            List<PlayerData> playerDataList = new List<PlayerData>();

            List<PlayerData> friendlist = FriendModel.Sington().GetFriendsByEventId(eventData);
            // With no friends, each of ten generated accounts gets three rows, one per difficulty.
            // The rows share the account's score and name and have mIndex set to the account
            // number, making 30 rows in all.
            if(friendlist.Count <= 0)
            {
                for (int i = 1; i <= 10; i++)
                {
                    uint score = 0;
                    string name = string.Empty;
                    // Without a config row for this event, every generated score is 0.
                    if (fakeScore != null)
                    {
                        if (i == 1) { score = fakeScore.score1; }
                        else if (i == 2) { score = fakeScore.score2; }
                        else if (i == 3) { score = fakeScore.score3; }
                        else if (i == 4) { score = fakeScore.score4; }
                        else if (i == 5) { score = fakeScore.score5; }
                        else if (i == 6) { score = fakeScore.score6; }
                        else if (i == 7) { score = fakeScore.score7; }
                        else if (i == 8) { score = fakeScore.score8; }
                        else if (i == 9) { score = fakeScore.score9; }
                        else if (i == 10) { score = fakeScore.score10; }
                    }
                    name = StringManager.Sington().GetString("UI_FAKE_ACCOUNT_" + i + "_NAME");
                    
                    PlayerData temple_data_e = new PlayerData();
                    temple_data_e.mIndex = i;
                    temple_data_e.mDiffType = "Easy";
                    temple_data_e.mScore = score;
                    temple_data_e.mDiffScore = score;
                    temple_data_e.mUserName = name;
                    playerDataList.Add(temple_data_e);

                    PlayerData temple_data_m = new PlayerData();
                    temple_data_m.mIndex = i;
                    temple_data_m.mDiffType = "Medium";
                    temple_data_m.mScore = score;
                    temple_data_m.mDiffScore = score;
                    temple_data_m.mUserName = name;
                    playerDataList.Add(temple_data_m);

                    PlayerData temple_data_h = new PlayerData();
                    temple_data_h.mIndex = i;
                    temple_data_h.mDiffType = "Hard";
                    temple_data_h.mScore = score;
                    temple_data_h.mDiffScore = score;
                    temple_data_h.mUserName = name;
                    playerDataList.Add(temple_data_h);
                }
            }
            else
            {
                // Friend rows are added as returned, with their own difficulty tags and indexes.
                foreach(PlayerData data in friendlist)
                {
                    playerDataList.Add(data);
                }
            }

            // The player's rows follow the order of mDefficultyDataList: entry 0 is Easy, 1 is
            // Medium and 2 is Hard. Entries past the third are ignored, and these rows get no
            // mIndex.
            if (eventData.mDefficultyDataList.Count >= 1)
            {
                PlayerData data1 = new PlayerData();
                data1.mDiffType = "Easy";
                data1.mScore = eventData.mDefficultyDataList[0].Score;
                data1.mDiffScore = data1.mScore;
                data1.mUserName = RoleModel.Sington().Nickname;
                playerDataList.Add(data1);
            }
            if (eventData.mDefficultyDataList.Count >= 2)
            {
                PlayerData data2 = new PlayerData();
                data2.mDiffType = "Medium";
                data2.mScore = eventData.mDefficultyDataList[1].Score;
                data2.mDiffScore = data2.mScore;
                data2.mUserName = RoleModel.Sington().Nickname;
                playerDataList.Add(data2);
            }
            if (eventData.mDefficultyDataList.Count >= 3)
            {
                PlayerData data3 = new PlayerData();
                data3.mDiffType = "Hard";
                data3.mScore = eventData.mDefficultyDataList[2].Score;
                data3.mDiffScore = data3.mScore;
                data3.mUserName = RoleModel.Sington().Nickname;
                playerDataList.Add(data3);
            }
            return playerDataList;
        }
		
		private List<FriendsData> mAllieFriends = new List<FriendsData>();
		/// <summary>
		/// Test data that reads no server state. Each read clears and refills the same list with 22
		/// rows of two made-up users, so lists returned earlier change too.
		/// </summary>
		public List<FriendsData> AllieFriends{
			get{
				mAllieFriends.Clear();
				
				for(int i = 0;i <= 21;i++)
				{
					// user01 takes the even numbers 0 to 42, and user02 takes the next odd number.
					// Names pad to two digits: i = 3 gives 6 and suffix 06, while i = 5 gives 10.
					int randomNmae = 2 * i;
					string name = "0" + randomNmae.ToString();
					if( randomNmae >= 10 )
					{
						name = randomNmae.ToString();
					}
					
					UserObject user01 = new UserObject();
					user01.SetName("TestUser" + name );
					user01.mFbID = "000000000000000";
					// Rank and level follow the number: 6 gives rank 7 and level 40, and user02 at
					// number 43 reaches level 3.
					user01.mRank = randomNmae + 1;
					user01.mLevel = 46 - randomNmae;
					user01.mShareName = "TestUser0" + name;
					user01.mSharePlateform = "facebook";
					user01.mIsMyFriend = false;
					
					// This overwrites the facebook value set just above. The number mod 3 picks
					// arc; for 0, gamecenter;arc; for 1, and facebook;gamecenter;arc; for 2.
					int remainder = randomNmae % 3;
					user01.mSharePlateform = string.Empty;
					if(remainder <= 0)
					{
						user01.mSharePlateform = "arc;";
					}
					else if(remainder <= 1)
					{
						user01.mSharePlateform = "gamecenter;arc;";
					}
					else if(remainder <= 2)
					{
						user01.mSharePlateform = "facebook;gamecenter;arc;";
					}
					
					// Quality follows the number mod 6. Because user01's numbers are even, it only
					// gets common, heirloom or rare, and the odd-numbered user02 only gets epic,
					// legendary or uncommon. For example, 8 gives heirloom and 9 gives legendary.
					remainder = randomNmae % 6;
					if(remainder <= 0 )
					{
						user01.mFriendQuelity = "common";
					}
					else if(remainder <= 1)
					{
						user01.mFriendQuelity = "epic";
					}
					else if(remainder <= 2)
					{
						user01.mFriendQuelity = "heirloom";
					}
					else if(remainder <= 3)
					{
						user01.mFriendQuelity = "legendary";
					}
					else if(remainder <= 4)
					{
						user01.mFriendQuelity = "rare";
					}
					else if(remainder <= 5)
					{
						user01.mFriendQuelity = "uncommon";
					}
					
					randomNmae++;
					name = "0" + randomNmae.ToString();
					if( randomNmae >= 10 )
					{
						name = randomNmae.ToString();
					}
					
					// user02 keeps the fixed name TestUser and share name TestUser002. Only its
					// rank, level, platform and quality follow the number.
					UserObject user02 = new UserObject();
					user02.SetName("TestUser");
					user02.mRank = randomNmae + 1;
					user02.mLevel = 46 - randomNmae;
					user02.mShareName = "TestUser002";
					user02.mSharePlateform = "facebook";
					user02.mIsMyFriend = false;
					
					remainder = randomNmae % 3;
					user02.mSharePlateform = string.Empty;
					if(remainder <= 0)
					{
						user02.mSharePlateform = "arc;";
					}
					else if(remainder <= 1)
					{
						user02.mSharePlateform = "gamecenter;arc;";
					}
					else if(remainder <= 2)
					{
						user02.mSharePlateform = "facebook;gamecenter;arc;";
					}
					
					remainder = randomNmae % 6;
					if(remainder <= 0 )
					{
						user02.mFriendQuelity = "common";
					}
					else if(remainder <= 1)
					{
						user02.mFriendQuelity = "epic";
					}
					else if(remainder <= 2)
					{
						user02.mFriendQuelity = "heirloom";
					}
					else if(remainder <= 3)
					{
						user02.mFriendQuelity = "legendary";
					}
					else if(remainder <= 4)
					{
						user02.mFriendQuelity = "rare";
					}
					else if(remainder <= 5)
					{
						user02.mFriendQuelity = "uncommon";
					}
					
					FriendsData data = new FriendsData();
					data.PUserObject01 = user01;
					data.PUserObject02 = user02;
					
					mAllieFriends.Add(data);
				}
				
				return mAllieFriends;
			}
		}
		
		private List<FriendsData> mGameFriends = new List<FriendsData>();
		/// <summary>
		/// Concatenates pending requests, then current friends, and pairs them two per row. Reading
		/// it also refills RequestFriendList and GameFriendList, and each read replaces the rows
		/// returned before.
		/// </summary>
		public List<FriendsData> GameFriends{
			get{
				mGameFriends.Clear();
				
				List<UserObject> tempUserObject = new List<UserObject>();
				
				List<UserObject> tempRequestFriends = RequestFriendList;
				foreach(UserObject obj in tempRequestFriends)
				{
					tempUserObject.Add(obj);
				}
				List<UserObject> tempFriendsObj = GameFriendList;
				foreach(UserObject obj in tempFriendsObj)
				{
					tempUserObject.Add(obj);
				}
				
				int count = tempUserObject.Count;
				int do_count = count/2;
				int rem = count%2;
				
				for(int i = 0; i < do_count; i++)
				{
					FriendsData data = new FriendsData();

					data.PUserObject01 = tempUserObject[2*i];
					// Ranks are rewritten on the shared UserObjects by position in the combined
					// list, replacing the values the source getters set.
					data.PUserObject01.mRank = 2*i+1;
					data.PUserObject02 = tempUserObject[2*i+1];
					data.PUserObject02.mRank = 2*i+2;
					mGameFriends.Add(data);
				}
				
				// An odd count leaves one user for a last row with a null second slot. For
				// example, 5 users give the rows (1,2), (3,4) and (5, none).
				if(rem >= 1)
				{
					FriendsData data = new FriendsData();
					
					data.PUserObject01 = tempUserObject[tempUserObject.Count - 1];
					data.PUserObject01.mRank = tempUserObject.Count;
					data.PUserObject02 = null;
					mGameFriends.Add(data);
				}
				
				return mGameFriends;
			}
		}
		
		private List<FriendsData> mGamePickFriends = new List<FriendsData>();
		/// <summary>
		/// Same pairing and reranking as GameFriends, applied only to PickFriendsData.
		/// </summary>
		public List<FriendsData> GamePickFriends{
			get{
				mGamePickFriends.Clear();
				
				List<UserObject> tempUserObject = new List<UserObject>();
				
				List<UserObject> tempTickFriends = PickFriendsData;
				foreach(UserObject obj in tempTickFriends)
				{
					tempUserObject.Add(obj);
				}
				
				int count = tempUserObject.Count;
				int do_count = count/2;
				int rem = count%2;
				
				for(int i = 0; i < do_count; i++)
				{
					FriendsData data = new FriendsData();
					
					data.PUserObject01 = tempUserObject[2*i];
					data.PUserObject01.mRank = 2*i+1;
					data.PUserObject02 = tempUserObject[2*i+1];
					data.PUserObject02.mRank = 2*i+2;
					mGamePickFriends.Add(data);
				}
				
				if(rem >= 1)
				{
					FriendsData data = new FriendsData();
					
					data.PUserObject01 = tempUserObject[tempUserObject.Count - 1];
					data.PUserObject01.mRank = tempUserObject.Count;
					data.PUserObject02 = null;
					mGamePickFriends.Add(data);
				}
				
				return mGamePickFriends;
			}
		}
		
		
		
		private List<UserObject> mGameFriendList = new List<UserObject>();
		/// <summary>
		/// Builds one UserObject per entry of FriendModel's friend dictionary, in the dictionary's
		/// enumeration order, which Dictionary does not define. The uid fills mUid, mId and mFbID.
		/// </summary>
		public List<UserObject> GameFriendList{
			get{
				mGameFriendList.Clear();
				
				int i = 1;
				foreach(KeyValuePair<ulong, Friend> item in FriendModel.Sington().mFriendPropertyDic)
				{
					Friend friend = item.Value;
					UserObject fbObj = new UserObject();

                    fbObj.mUid = friend.uid;
					fbObj.mId = friend.uid;
                    fbObj.mFbID = friend.uid.ToString();
                    fbObj.mUserObject = friend;
                    // A friend without friend_ui still gets a row, with an empty name and zero
                    // icon, level and quality.
                    fbObj.SetName(friend.friend_ui != null ? friend.friend_ui.nickname : string.Empty);
                    fbObj.captain_icon = friend.friend_ui != null ? friend.friend_ui.captain_icon : 0;
                    fbObj.captain_level = friend.friend_ui != null ? friend.friend_ui.captain_level : 0;
                    fbObj.captain_quality = friend.friend_ui != null ? friend.friend_ui.captain_quality : 0;
                    fbObj.mLevel = friend.friend_ui != null ? (int)friend.friend_ui.base_level : 0;
					// i stays 1 in this loop, so each row's rank is 1 until GameFriends renumbers
					// it.
					fbObj.mRank = i;
                    fbObj.mShareName = friend.friend_ui != null ? friend.friend_ui.nickname : string.Empty;
					fbObj.mIsMyFriend = true;

                    // The platform text comes from RoleModel's binding list, which belongs to the
                    // local player, so every row gets the same value. Types 1, 2 and 3 append ,arc
                    // ,facebook and ,gamecenter; for example, types 2 then 1 give ,facebook,arc.
                    // Other types add nothing.
                    string plateform = string.Empty;
                    List<NetworkBinding> tempNetworkBinds = RoleModel.Sington().networkBindingList;

                    foreach (NetworkBinding networkBind in tempNetworkBinds)
                    {
                        if (networkBind == null)
                            continue;

                        if (networkBind.type == 1)
                        {
                            plateform += ",arc";
                        }
                        else if (networkBind.type == 2)
                        {
                            plateform += ",facebook";
                        }
                        else if (networkBind.type == 3)
                        {
                            plateform += ",gamecenter";
                        }
                    }
                    fbObj.mSharePlateform = plateform;
					mGameFriendList.Add(fbObj);
				}
				
				return mGameFriendList;
			}
		}
		
		private List<UserObject> mRequestFriends = new List<UserObject>();
		/// <summary>
		/// Requests are keyed by seq. mId and mFbID hold the seq rather than the uid. mUserObject
		/// stays null: the cells read it as a Friend, which a request is not.
		/// </summary>
		public List<UserObject> RequestFriendList{
			get{
				mRequestFriends.Clear();
				
				int i = 1;
				foreach(FriendRequest item in FriendModel.Sington().mFriendRequstList)
				{
                    UserObject fbObj = new UserObject();

                    // The seq also fills mSeq, while the requester's uid goes only to mUid.
                    fbObj.mSeq = item.seq;
                    fbObj.mId = item.seq;
                    fbObj.mUid = item.uid;
                    fbObj.mFbID = item.seq.ToString();
                    fbObj.connect_method = item.connect_method;
					fbObj.SetName(item.friend_ui != null ? item.friend_ui.nickname : string.Empty);
                    fbObj.captain_icon = item.friend_ui != null ? item.friend_ui.captain_icon : 0;
                    fbObj.captain_level = item.friend_ui != null ? item.friend_ui.captain_level : 0;
                    fbObj.captain_quality = item.friend_ui != null ? item.friend_ui.captain_quality : 0;
                    fbObj.mLevel = item.friend_ui != null ? (int)item.friend_ui.base_level : 0;
					fbObj.mRank = i;
                    fbObj.mShareName = item.friend_ui != null ? item.friend_ui.nickname : string.Empty;
					fbObj.mIsMyFriend = false;
					
					string plateform = string.Empty;
					List<NetworkBinding> tempNetworkBinds = RoleModel.Sington().networkBindingList;
					
					foreach(NetworkBinding networkBind in tempNetworkBinds)
					{
						if(networkBind == null)
							continue;
						
						if(networkBind.type == 1)
						{
							plateform += ",arc";
						}
						else if(networkBind.type == 2)
						{
							plateform += ",facebook";
						}
						else if(networkBind.type == 3)
						{
							plateform += ",gamecenter";
						}
					}
					
					fbObj.mSharePlateform = plateform;
					
					mRequestFriends.Add(fbObj);
				}
				
				return mRequestFriends;
			}
		}
		
		private List<UserObject> mPickFriendsData = new List<UserObject>();
		/// <summary>
		/// Rows for pick-friend helpers. The uid fills mId and mUid, mSeq is 0, mFbID is empty, and
		/// every row counts as the player's friend.
		/// </summary>
		public List<UserObject> PickFriendsData{
			get{
				mPickFriendsData.Clear();
				
				int i = 1;
				foreach(Helper item in FriendModel.Sington().mPickFriendRequstList)
				{
					UserObject fbObj = new UserObject();

                    fbObj.mSeq = 0;
                    fbObj.mId = item.uid;
                    fbObj.mUid = item.uid;
                    fbObj.mFbID = string.Empty;
                    fbObj.connect_method = item.connect_method;
                    fbObj.SetName(item.friend_ui != null ? item.friend_ui.nickname : string.Empty);
                    fbObj.captain_icon = item.friend_ui != null ? item.friend_ui.captain_icon : 0;
                    fbObj.captain_level = item.friend_ui != null ? item.friend_ui.captain_level : 0;
                    fbObj.captain_quality = item.friend_ui != null ? item.friend_ui.captain_quality : 0;
                    fbObj.mLevel = item.friend_ui != null ? (int)item.friend_ui.base_level : 0;
					fbObj.mRank = i;
                    fbObj.mShareName = item.friend_ui != null ? item.friend_ui.nickname : string.Empty;
					fbObj.mIsMyFriend = true;
					
					string plateform = string.Empty;
					List<NetworkBinding> tempNetworkBinds = RoleModel.Sington().networkBindingList;
					
					foreach(NetworkBinding networkBind in tempNetworkBinds)
					{
						if(networkBind == null)
							continue;
						
						if(networkBind.type == 1)
						{
							plateform += ",arc";
						}
						else if(networkBind.type == 2)
						{
							plateform += ",facebook";
						}
						else if(networkBind.type == 3)
						{
							plateform += ",gamecenter";
						}
					}
					
					fbObj.mSharePlateform = plateform;
					
					mPickFriendsData.Add(fbObj);
				}
				
				return mPickFriendsData;
			}
		}

        private List<UserObject> mHeplerShipList = new List<UserObject>();
        /// <summary>
        /// Ship-help rows, holding one to three entries: either the first three recommended
        /// helpers, or a single PICK_HELP_TIME row when there are none.
        /// </summary>
        public List<UserObject> HeplerShipList
        {
            get
            {
                mHeplerShipList.Clear();
                int i = 1;
                
                foreach (Helper item in FriendModel.Sington().mHelperShipRecommendList)
                {
                    UserObject fbObj = new UserObject();
                    
                    fbObj.mId = item.uid;
                    
                    fbObj.mSeq = item.uid;
                    fbObj.mFbID = item.uid.ToString();
                    fbObj.mUid = item.uid;
                    fbObj.connect_method = item.connect_method;
                    fbObj.SetName(item.friend_ui != null ? item.friend_ui.nickname : string.Empty);
                    fbObj.captain_icon = item.friend_ui != null ? item.friend_ui.captain_icon : 0;
                    fbObj.captain_level = item.friend_ui != null ? item.friend_ui.captain_level : 0;
                    fbObj.captain_quality = item.friend_ui != null ? item.friend_ui.captain_quality : 0;
                    fbObj.mLevel = item.friend_ui != null ? (int)item.friend_ui.base_level : 0;
                    fbObj.mObjectEnum = UserObject.OBJECT_ENUM.FRIEND_OBJ;
                    fbObj.mRank = i;
                    fbObj.mShareName = item.friend_ui != null ? item.friend_ui.nickname : string.Empty;
                    // Only helpers of type kFriend count as the player's friends.
                    fbObj.mIsMyFriend = item.type == Helper.HelperType.kFriend ? true : false;
                    fbObj.mHaveShipHelper = true;
                    
                    string plateform = string.Empty;
                    List<NetworkBinding> tempNetworkBinds = RoleModel.Sington().networkBindingList;
                    
                    foreach (NetworkBinding networkBind in tempNetworkBinds)
                    {
                        if (networkBind == null)
                            continue;
                        
                        if (networkBind.type == 1)
                        {
                            plateform += ",arc";
                        }
                        else if (networkBind.type == 2)
                        {
                            plateform += ",facebook";
                        }
                        else if (networkBind.type == 3)
                        {
                            plateform += ",gamecenter";
                        }
                    }
                    
                    fbObj.mSharePlateform = plateform;

                    // Helpers after the third are still built but then dropped. i counts only the
                    // kept rows, so ranks run 1 to 3.
                    if (mHeplerShipList.Count < 3)
                    {
                        mHeplerShipList.Add(fbObj);
                        i++;
                    }
                }
                                    
                // With no helper, this row carries the pick cost, as both mGold and
                // pickFriendCost, plus the help cooldown, so the list is never empty.
                if(mHeplerShipList.Count <= 0)
                {
                    UserObject obj = new UserObject();
                    obj.mGold = RoleModel.Sington().PickFriendCost;
                    obj.pickFriendCost = RoleModel.Sington().PickFriendCost;
                    obj.mMoreHelpTime = FriendModel.Sington().mMoreHelpCooldown;
                    obj.mObjectEnum = UserObject.OBJECT_ENUM.PICK_HELP_TIME;
                    obj.mHaveShipHelper = false;
                    mHeplerShipList.Add(obj);
                    
                    i++;
                }
                return mHeplerShipList;
            }
        }

        #region FBFunction

        // 处理Facebook事件
        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
            // ObjectParam0 is cast to the type each event carries, and a wrong type throws
            // InvalidCastException. The checks are independent ifs, but ev can match at most one.
            if (ev ==  EventDef.FB_GET_USER_INFO)
            {
                mFbUserFbData = (FBFriend)le.ObjectParam0;
            }

            if (ev == EventDef.FB_GET_GAME_FRIENDS)
            {
                // Game friends are also merged into the stored FBUidFriends cache, so ids seen
                // before stay known across sessions.
                mFbGameFriends = (List<FBFriend>)le.ObjectParam0;
                BindUserFBFriends(mFbGameFriends);
            }

            if (ev == EventDef.FB_GET_INITABLE_FRIENDS)
            {
                mFbInitableFriends = (List<FBFriend>)le.ObjectParam0;
            }

            if (ev == EventDef.FB_GET_TAGGABLE_FRIENDS)
            {
                mFbTaggableFriends = (List<FBFriend>)le.ObjectParam0;
            }

            if (ev == EventDef.FS_BIND_SOCIAL_FINISH)
            {
                // An IntParam0 of 0 means the server bound the account. Any other value is
                // reported to the Facebook manager as a failure.
                if (le.IntParam0 == 0)
                {
                    CFaceBookAccessManager.getSingle().Server2ClientBindResultCallBack(true);
                }
                else
                {
                    CFaceBookAccessManager.getSingle().Server2ClientBindResultCallBack(false);
                }
            }

            if (ev == EventDef.FS_UNBIND_SOCIAL_FINISH)
            {
                // On success, the local Facebook flag, user id and access token are cleared before
                // the manager is told. In both branches the manager hears the result only while
                // CFaceBookAccessManager.IsBind() holds.
                if (le.IntParam0 == 0)
                {
                    RoleModel.Sington().SetFacebookOnOff(false);
                    RoleModel.Sington().FaceBookUseID = string.Empty;
                    RoleModel.Sington().FaceTokenAccess = string.Empty;
                    if (CFaceBookAccessManager.IsBind())
                        CFaceBookAccessManager.getSingle().Server2ClientUnBindResultCallback(true);
                }
                else
                {
                    if (CFaceBookAccessManager.IsBind())
                        CFaceBookAccessManager.getSingle().Server2ClientUnBindResultCallback(false);
                }
            }

        }

        /// <summary>
        /// 将游戏中所有的好友加到好友列表里
        /// </summary>
        /// <param name="friends">Friends.</param>
        private void BindUserFBFriends(List<FBFriend> friends)
        {
            // This is the cached mUserFBFriends instance, so the adds below change it directly. An
            // incoming id that is already stored, or that appeared earlier in friends, is skipped.
            List<FBFriend> tempUserFBFriends = UserFBFriends;
            foreach (FBFriend sns in friends)
            {
                bool bInsert = true;
                foreach (FBFriend userSns in tempUserFBFriends)
                {
                    if (sns.id == userSns.id)
                        bInsert = false;
                }
                
                if (bInsert)
                {
                    tempUserFBFriends.Add(sns);
                }
            }

            // Serializes the merged list as &id=<id>;name=<name> per friend and replaces the whole
            // stored value. For example, ids 1 and 2 with names A and empty give
            // &id=1;name=A&id=2;name=FB. Entries with no id are left out.
            string tempIds = string.Empty;
            foreach (FBFriend sns in tempUserFBFriends)
            {
                if (sns == null)
                    continue;

                if (sns.id == string.Empty)
                    continue;
                
                if (sns.name == string.Empty)
                {
                    // Empty names are rewritten on the FBFriend object itself, not only in the
                    // saved text.
                    sns.name = "FB";
                }
                tempIds += "&id=" + sns.id + ";name=" + sns.name;
            }

            PlayerPrefs.SetString("FBUidFriends", tempIds);
        }

        private List<FBFriend> mUserFBFriends = new List<FBFriend>();
        /// <summary>
        /// 取出用户所在好友系统中其他游戏的好友列表
        /// </summary>
        public List<FBFriend> UserFBFriends
        {
            get
            {
                // Rebuilt from PlayerPrefs on each read; GetString returns an empty string when
                // the key is absent. The same list instance is reused, so BindUserFBFriends sees
                // and extends it.
                mUserFBFriends.Clear();
                string fbUid = PlayerPrefs.GetString("FBUidFriends");
                // The leading & makes the first segment empty. The segment id=1;name=A yields id 1
                // and name A, and the id and name parts may come in either order within a segment.
                string[] fids = fbUid.Split('&');
                foreach(string fid in fids)
                {
                    FBFriend tmpFbFriends = new FBFriend();
                    string[] friend_ids = fid.Split(';');
                    foreach(string friend_id in friend_ids)
                    {
                        string[] ids_names = friend_id.Split('=');
                        if (ids_names[0] == "id")
                        {
                            tmpFbFriends.id = ids_names[1];
                        }
                        else if (ids_names[0] == "name")
                        {
                            tmpFbFriends.name = ids_names[1];
                        }
                    }
                    if (tmpFbFriends.id == string.Empty)
                        continue;
                    mUserFBFriends.Add(tmpFbFriends);
                }
                return mUserFBFriends;
            }
        }

        /// <summary>
        /// 在服务器重启后，所有Client重新注册当前的FB好友
        /// </summary>
        public void BindYourFacebookFriends()
        {
            // Sends every cached friend id as a SocialId of type 2, the value the binding lists
            // map to facebook. Nothing is sent when no usable id remains, but the count is still
            // logged.
            List<FBFriend> userSnsData = UserFBFriends;
            List<SocialId> friends_ids = new List<SocialId>();
            foreach (FBFriend userSns in userSnsData)
            {
                if (userSns == null)
                    continue;

                if (userSns.id == string.Empty)
                    continue;

                SocialId social_id = new SocialId();
                social_id.id = userSns.id;
                social_id.type = 2;
                friends_ids.Add(social_id);
            }
            if (friends_ids.Count >= 1)
            {
                SendMsgMgr.Sington().SendMergeSocialInfo(friends_ids);
            }
            Debug.Log("BindYourFacebookFriends(" + friends_ids.Count + ")");
        }

        /// <summary>
        /// 在服务器重启后，所有Client重新注册当前的FB好友
        /// </summary>
        public void BindYourFacebookInfo()
        {
            // Reading PlayerPrefs directly here, unlike the FBUid getter, does not create the key
            // when it is missing.
            string fbUid = string.Empty;

            if (PlayerPrefs.HasKey("FBUid"))
            {
                fbUid = PlayerPrefs.GetString("FBUid");
            }

            // A stored uid not yet bound to platform 2 triggers a bind request. Once it is bound,
            // only the friends are sent again, and with no stored uid nothing happens.
            if (fbUid != string.Empty && !RoleModel.Sington().HasbindedForPlatform(2))
            {
                //facebook finished, binding
                SendMsgMgr.Sington().SendBindSocial(fbUid, 2);
            }
            else if (fbUid != string.Empty)
            {
                //绑定你的好友
                BindYourFacebookFriends();
            }
        }

        /// <summary>
        /// Setter only. A null value is stored but leaves FBUid, FBName and FBEMail as they were.
        /// Those setters also ignore null or empty parts, such as a missing email.
        /// </summary>
        public FBFriend PlayerFbData { set { 

                mPlayerFbData = value;
                if(mPlayerFbData != null)
                {
                    FBUid = mPlayerFbData.id;
                    FBName = mPlayerFbData.name;
                    FBEMail = mPlayerFbData.email;
                }
            } } 
        /// <summary>
        /// The FBUid getter returns the PlayerPrefs value, never this field.
        /// </summary>
        string mFBUid = string.Empty;
        public string FBUid {
            // Reading creates the key with an empty value when it is absent, so even a read writes
            // to PlayerPrefs.
            get { if (!PlayerPrefs.HasKey("FBUid")) 
                { 
                    mFBUid = string.Empty;
                    PlayerPrefs.SetString("FBUid", mFBUid); 
                } return PlayerPrefs.GetString("FBUid"); }
            set {
			
			    mFBUid = value;
				// Null or empty values are ignored, so this setter cannot clear the stored uid. An
				// unchanged value is not written again.
				if(mFBUid != null && mFBUid != string.Empty)
				{
					string tempFBUid = string.Empty;
					if(PlayerPrefs.HasKey("FBUid"))
					{
						tempFBUid = PlayerPrefs.GetString("FBUid");
					}

					if(mFBUid != tempFBUid)
					{
                        PlayerPrefs.SetString("FBUid", mFBUid);
					}
				}
			}
        }

        string mFBName = string.Empty;
        /// <summary>
        /// Same pattern as FBUid, except the setter writes each non-empty value without comparing
        /// it to the stored one. FBEMail below works the same way.
        /// </summary>
        public string FBName {
            get { if (!PlayerPrefs.HasKey("FBName")) { mFBName = string.Empty; PlayerPrefs.SetString("FBName", mFBName); } return PlayerPrefs.GetString("FBName"); }
            set { mFBName = value; if (mFBName != null && mFBName != string.Empty) { PlayerPrefs.SetString("FBName", mFBName); } }
        }

        string mFBEMail = string.Empty;
        public string FBEMail {
            get { if (!PlayerPrefs.HasKey("FBEMail")) { mFBEMail = string.Empty; PlayerPrefs.SetString("FBEMail", mFBEMail); } return PlayerPrefs.GetString("FBEMail"); }
            set { mFBEMail = value; if (mFBEMail != null && mFBEMail != string.Empty) { PlayerPrefs.SetString("FBEMail", mFBEMail); } }
        }

        #endregion 
    }
}
