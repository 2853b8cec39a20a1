/*
 * Drives a post-game friend leaderboard panel. SetPlayDatas copies the incoming player list, caps
 * it at 50 rows and has InitList grow or shrink the grid's child rows. OnDisplayRefresh later
 * binds each row, in on-screen order, to the matching entry and scrolls to the user's row. Rows
 * are tracked by GameObject name in two dictionaries: a pool of hidden, detached rows and a set of
 * shown ones. Rows move between the two rather than being destroyed, and InitView must run before
 * SetPlayDatas because it resolves the grid and scroll view. A Facebook button shares the score
 * and stage name, connecting first when needed.
 */
using System;
using System.Collections.Generic;
using FireGui;
namespace PririVia
{
    public class AUILeaderboardsControl : AUIPostGameBase
    {
        /// <summary>
        /// Wraps the whole panel object, and its click closes the panel, so a tap on the background
        /// dismisses it just like the close button.
        /// </summary>
        private FireButton mCurrentAllPanel = null;
        /// <summary>
        /// Holds the scroll container, whose UIScrollView OnDisplayRefresh reads to scroll to the
        /// user's row.
        /// </summary>
        private  FireWindow mGridParentPanel=null;
		/// <summary>
		/// Holds the grid whose children are the rows; SetPlayDatas, InitList and OnDisplayRefresh
		/// all dereference it.
		/// </summary>
		private  FireWindow mGridPanel=null;
        private FireButton mCloseButton = null;
        private FireButton mPostFaceBookButton = null;
        /// <summary>
        /// Pool of rows taken off the grid, keyed by GameObject name and kept hidden; InitList
        /// draws from it before it clones new rows.
        /// </summary>
        private Dictionary<string, AUILeaderboardsItem> mStoreItems = new Dictionary<string, AUILeaderboardsItem>();
        /// <summary>
        /// Rows currently under the grid, keyed by GameObject name; OnDisplayRefresh looks rows up
        /// here by name to bind data to them.
        /// </summary>
        private Dictionary<string, AUILeaderboardsItem> mShowItems = new Dictionary<string, AUILeaderboardsItem>();
        /// <summary>
        /// Copy of the last list given to SetPlayDatas; entry i is bound to the i-th row in screen
        /// order.
        /// </summary>
        private List<PlayerData> mPlayDatalist = new List<PlayerData>();
		public AUILeaderboardsControl()
        {
			Initialization();
		}
		
		public AUILeaderboardsControl(PostGameType type, string name, AUIHandler handle, UnityEngine.GameObject obj): base(type, name, handle, obj)
        {
        }
		
		/// <summary>
		/// Only resets the view references; the parameterless constructor is its only caller.
		/// </summary>
		private void Initialization()
        {	
			mGridPanel = null;
			mCloseButton = null;
            mPostFaceBookButton = null;
		}

        /// <summary>
        /// Calls OnDestroy on pooled rows only; rows still in mShowItems are just dropped when that
        /// dictionary is cleared.
        /// </summary>
        public override void OnDestroy()
        {
            foreach (AUILeaderboardsItem w in mStoreItems.Values)
            {
                if (w != null)
                {
                    w.OnDestroy();
                }
            }
            mStoreItems.Clear();


            mShowItems.Clear();
        }

        #region 点击事件响应
		private void OnCloseClickCallBack(UnityEngine.GameObject obj)
        {
			OnHideRefresh();
		}

        /// <summary>
        /// Builds the share text from UI string templates. The name template gets the store link as
        /// argument 0, and the description gets score, stage name and link as arguments 0, 1 and 2.
        /// The stage name stays empty when there is no current stage data, and the picture URL is
        /// the update resource address with the icon path appended.
        /// </summary>
        private void PostMsg2FaceBookShare()
        {
            string _name = StringManager.Sington().GetUIString("FACEBOOKNAME");
            string _link = FireEngine.FireSysConf.ANDROID_GOOGLE_APK_PATH;
            _name = String.Format(_name, _link);
            string _caption = StringManager.Sington().GetUIString("FACEBOOKCAPTION");
            string _description = StringManager.Sington().GetUIString("FACEBOOKLINKDESCRIPTION");
            string _score = RewardModel.Sington().Score.ToString();
            string _stageName = string.Empty;
            if (BattleMgr.Sington().PStageData != null)
            {
                _stageName = BattleMgr.Sington().PStageData.Name;
            }
            _description = String.Format(_description, _score, _stageName, _link);
            string _picture = FireEngine.FireSysConf.realUpdateResAddr + FireEngine.FireSysConf.FACEBOOKPOSTICON;
            CFaceBookAccessManager.getSingle().PostMessageFacebook(_name, _caption, _description, null, string.Empty, _picture, string.Empty, "http://www.facebook.com");
        }

        /// <summary>
        /// Takes one of three paths. A bound session posts at once. With no stored user ID or
        /// token, a full connect runs. Otherwise the stored credentials are tried first, and
        /// PostUseTokenFaceBookMessage falls back to a full connect if they fail.
        /// </summary>
        private void OnPostFaceBookClickCallBack(UnityEngine.GameObject obj)
        {
            if (CFaceBookAccessManager.IsBind())
            {
                PostMsg2FaceBookShare();
            }
            else
            {
                string UseID = RoleModel.Sington().FaceBookUseID;
                string Token = RoleModel.Sington().FaceTokenAccess;
                if (string.IsNullOrEmpty(UseID) || string.IsNullOrEmpty(Token))
                {
                    CFaceBookAccessManager.getSingle().ConnectFaceBook(PostFaceBookMessage);
                }
                else
                {
                    CFaceBookAccessManager.getSingle().ConnectFaceBook(UseID, Token, PostUseTokenFaceBookMessage);
                }
            }
        }

        /// <summary>
        /// Records the result, then either posts or retries with a full connect;
        /// PostFaceBookMessage handles that retry, so a second failure only logs a warning.
        /// </summary>
        private void PostUseTokenFaceBookMessage(bool bSuccess)
        {
            RoleModel.Sington().SetFacebookOnOff(bSuccess);
            if (!bSuccess)
            {
                CFaceBookAccessManager.getSingle().ConnectFaceBook(PostFaceBookMessage);
            }
            else
            {
                PostMsg2FaceBookShare();
            }
        }

        /// <summary>
        /// End of the full-connect path: the outcome is stored, and a failure only logs, with no
        /// retry.
        /// </summary>
        private void PostFaceBookMessage(bool bSuccess)
        {
            RoleModel.Sington().SetFacebookOnOff(bSuccess);
            if (!bSuccess)
            {
                UnityEngine.Debug.LogWarning("Please try Bind Facebook again!!!");
            }
            else
            {
                PostMsg2FaceBookShare();
            }
        }	
        #endregion

        /// <summary>
        /// Resolves the controls and registers click handlers; the grid is looked up as a child of
        /// friend_rank_list, and the Facebook button under its own panel.
        /// </summary>
        protected override void InitView()
        {
			//当前页面，包括背景
            if (mGameobj != null)
            {
                mCurrentAllPanel = new FireButton(mGameobj);
                mCurrentAllPanel.RegClickHandlerParam(OnCloseClickCallBack);
            }

            UnityEngine.GameObject bgframegameobj = GetCtrl("BG_Frame");
            //关闭按钮
            UnityEngine.GameObject closeobj = GetCtrl(bgframegameobj,"CloseButton");
            if (closeobj != null)
            {
                mCloseButton = new FireButton(closeobj);
                mCloseButton.RegClickHandlerParam(OnCloseClickCallBack);
            }
            //释义文字
            closeobj = GetCtrl(bgframegameobj, "LeaderboardText");
            if (closeobj != null)
            {
            }

            bgframegameobj = GetCtrl("FacebookButtonPanel");
            closeobj = GetCtrl(bgframegameobj, "FacebookButton");
            if (closeobj != null)
            {
                mPostFaceBookButton = new FireButton(closeobj);
                mPostFaceBookButton.RegClickHandlerParam(OnPostFaceBookClickCallBack);
            }

			//容器gameObj
			bgframegameobj = GetCtrl("friend_rank_list");
			//UIScrollView
			if (bgframegameobj != null)
			{
				mGridParentPanel = new FireWindow(bgframegameobj);
			}
			//容器gameObj
			bgframegameobj = GetCtrl(bgframegameobj, "friend_rank_list_grid");
			//UIGrid
			if (bgframegameobj != null)
			{
				mGridPanel = new FireWindow(bgframegameobj);
			}
		}

        /// <summary>
        /// Keeps the list in ascending score order by inserting before the first strictly higher
        /// score, so an equal score goes after the existing ones. Example: with scores 10, 20, 30,
        /// a new 20 is inserted at index 2, giving 10, 20, 20, 30, while a score above all of them
        /// is appended. A null list is ignored.
        /// </summary>
        private void InsertLessScore(List<PlayerData> list, PlayerData data)
        {
            if (list == null)
            {
                return;
            }
            int i = 0;
            for (; i < list.Count; i++ )
            {
                if (list[i].mScore > data.mScore)
				{
                    list.Insert(i, data);
					return;
                }
            }
            list.Insert(i, data);
        }

        public void SetPlayDatas(List<PlayerData> friends)
        {
            // Clearing first makes each call replace the previous list; a null or empty list gives
            // a count of zero, which pools every row in the grid.
            mPlayDatalist.Clear();
            if (friends != null && friends.Count > 0)
            {
                mPlayDatalist.AddRange(friends);
            }
            
            // Caps the rows at 50: for example, 73 friends give 50 rows while mPlayDatalist keeps
            // all 73. mGridPanel must already have been set by InitView.
            int showCount = mPlayDatalist.Count > 50 ? 50 : mPlayDatalist.Count;
            InitList(mGridPanel.GameObject, showCount);
        }

        #region 初始化排序函数
        /// <summary>
        /// Makes the grid hold itemCount rows by moving rows between the grid and the pool. Rows
        /// are detached from child index 0. A row not yet tracked is renamed player{n}, where n is
        /// the combined count of both dictionaries (3 pooled and 2 shown give player5), then
        /// wrapped and recorded. Growth first reuses pooled rows and then clones the first child.
        /// </summary>
        private void InitList(UnityEngine.GameObject root,int itemCount)
        {
            // With no root or no children and an empty pool there is no row to reuse or clone, so
            // the method returns.
            if (root == null || root.transform == null || root.transform.childCount <= 0)
            {
                //没有子节点1. 子节点的减少
                if(mStoreItems.Count == 0)
                {
                    return;
                }
            }


            // A zero or negative count detaches every child and pools it hidden.
            if (itemCount <= 0)//回收所有
            {
                while (root.transform.childCount > 0)
                {
                    UnityEngine.GameObject tmp = root.transform.GetChild(0).gameObject;
                    tmp.transform.parent = null;
                    
                    //item在显示的列表当中
                    if (mShowItems.ContainsKey(tmp.name))
                    {
                        mShowItems[tmp.name].visible = false;
                        mStoreItems.Add(tmp.name, mShowItems[tmp.name]);
                        mShowItems.Remove(tmp.name);
                    }
                    else
                    {
                        int i = mStoreItems.Count + mShowItems.Count;
                        tmp.name = string.Format("player{0}", i);
                        AUILeaderboardsItem item = new AUILeaderboardsItem(PostGameType.POSTGAME_NONE, tmp.name, null, tmp);
                        item.visible = false;
                        mStoreItems.Add(tmp.name, item);
                    }
                }
                return;
            }
            else if (itemCount <= root.transform.childCount)//移除个数
            {
                // Detaches childCount - itemCount rows: 8 children and 5 wanted remove 3, and
                // equal counts remove none.
                for (int i = root.transform.childCount - itemCount; i > 0; --i)
                {
                    UnityEngine.GameObject tmp = root.transform.GetChild(0).gameObject;
                    tmp.transform.parent = null;
                    //item在显示的列表当中
                    if (mShowItems.ContainsKey(tmp.name))
                    {
                        mShowItems[tmp.name].visible = false;
                        mStoreItems.Add(tmp.name, mShowItems[tmp.name]);
                        mShowItems.Remove(tmp.name);
                    }
                    else
                    {
                        int j = mStoreItems.Count + mShowItems.Count;
                        tmp.name = string.Format("player{0}", j);
                        AUILeaderboardsItem item = new AUILeaderboardsItem(PostGameType.POSTGAME_NONE, tmp.name, null, tmp);
                        mStoreItems.Add(tmp.name, item);
                        item.visible = false;
                    }
                }
            }
            else//增加个数
            {
                int count = root.transform.childCount;
                // Example: 3 children and 5 wanted give 2 more; with one pooled row, one row is
                // reused and one is cloned.
                int Morecount = itemCount - count;
                for(;Morecount > 0 && mStoreItems.Count > 0; --Morecount)
                {
                    // A fresh enumerator on each pass takes the first pooled entry, because the
                    // dictionary is changed inside the loop and an older enumerator could not
                    // continue.
                    Dictionary<string, AUILeaderboardsItem>.Enumerator etor = mStoreItems.GetEnumerator();
                    if (etor.MoveNext())
                    {
                        string key = etor.Current.Key;
                        if (!string.IsNullOrEmpty(key))
                        {
                            AUILeaderboardsItem item = mStoreItems[key];
                            item.GameOject.transform.parent = root.transform.transform;
                            item.visible = true;
                            if (!mShowItems.ContainsKey(key))
                            {
                                mShowItems.Add(key, item);
                                mStoreItems.Remove(key);
                            }
                        }
                    }
                }
                
                // The first child serves as the clone template and is registered as shown if
                // neither dictionary knows its name.
                UnityEngine.GameObject temp = root.transform.GetChild(0).gameObject;
                if (temp != null)
                {
                    if (!mShowItems.ContainsKey(temp.name) && !mStoreItems.ContainsKey(temp.name))
                    {
                        int i = mStoreItems.Count + mShowItems.Count;
                        temp.name = string.Format("player{0}", i);
                        AUILeaderboardsItem tempitem = new AUILeaderboardsItem(PostGameType.POSTGAME_NONE, temp.name, null, temp);
                        tempitem.visible = true;
                        mShowItems.Add(temp.name, tempitem);
                    }

                    for (; Morecount > 0; --Morecount)
                    {
                        int j = mStoreItems.Count + mShowItems.Count;
                        UnityEngine.GameObject tmp = Global.Instantiate(temp) as UnityEngine.GameObject;
                        tmp.name = string.Format("player{0}", j);
                        AUILeaderboardsItem item = new AUILeaderboardsItem(PostGameType.POSTGAME_NONE, tmp.name, null, tmp);
                        item.visible = true;
                        mShowItems.Add(tmp.name, item);

                        tmp.transform.parent = root.transform;
                        // Reparenting keeps the world scale, so the local scale is reset to 1 to
                        // match the other rows.
                        tmp.transform.localScale = new UnityEngine.Vector3(1, 1, 1);
                    }
                }
            }

            // Repositioning lays the grid children out again after rows were added or removed.
            UIGrid grid = mGridPanel.GameObject.GetComponent<UIGrid>();
            if (grid != null)
            {
                grid.Reposition();
            }
        }
        #endregion

        #region 显示排序函数，实现
        /// <summary>
        /// Orders by world x, with null placed before any object; used to sort a horizontal grid
        /// left to right.
        /// </summary>
        static private int CompareX(UnityEngine.GameObject lhs, UnityEngine.GameObject rhs)
        {
            if (lhs == null && rhs == null)
            {
                return 0;
            }
            else if (lhs == null)
            {
                return -1;
            }
            else if (rhs == null)
            {
                return 1;
            }
            if (lhs.transform.position.x == rhs.transform.position.x)
            {
                return 0;
            }
            if (lhs.transform.position.x < rhs.transform.position.x)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Same as CompareX but on world y; OnDisplayRefresh reverses its ascending result so the
        /// highest row comes first.
        /// </summary>
        static int CompareY(UnityEngine.GameObject lhs, UnityEngine.GameObject rhs)
        {
            if (lhs == null && rhs == null)
            {
                return 0;
            }
            else if (lhs == null)
            {
                return -1;
            }
            else if (rhs == null)
            {
                return 1;
            }
            if (lhs.transform.position.y == rhs.transform.position.y)
            {
                return 0;
            }
            if (lhs.transform.position.y < rhs.transform.position.y)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
        #endregion

        #region 继承AUIPostGameBase函数
        /// <summary>
        /// 显示面板
        /// </summary>
        public override void OnDisplayRefresh()
        {
            base.OnDisplayRefresh();
            if (mGridPanel != null)
            {
                // Collects the rows and sorts them into screen order, since child order need not
                // match layout: left to right for a horizontal grid, otherwise top to bottom,
                // because a larger y is higher up.
                List<UnityEngine.GameObject> gameobjectlist = new List<UnityEngine.GameObject>();
                int totalcount = mGridPanel.GameObject.transform.childCount;
                for (int i = 0; i < totalcount; i++)
                {
                    gameobjectlist.Add(mGridPanel.GameObject.transform.GetChild(i).gameObject);
                }
                UIGrid grid = mGridPanel.GameObject.GetComponent<UIGrid>();
                if (grid != null)
                {
                    if (grid.arrangement == UIGrid.Arrangement.Horizontal)
                    {
                        gameobjectlist.Sort(CompareX);
                    }
                    else
                    {
                        gameobjectlist.Sort(CompareY);
                        gameobjectlist.Reverse();
                    }
                }
                int position = -1;
                for (int i = 0; i < totalcount; i++)
                {
                    // Rows past the data count are skipped and keep whatever they showed before.
                    if (i >= mPlayDatalist.Count)
                        continue;

                    UnityEngine.GameObject temp = (UnityEngine.GameObject)gameobjectlist[i];
                    string name = temp.name;
                    // A row missing from mShowItems is renamed and registered so that it can be
                    // bound.
                    if (!mShowItems.ContainsKey(name))
                    {
                        int count = mStoreItems.Count + mShowItems.Count;
                        temp.name = string.Format("player{0}", count);
                        AUILeaderboardsItem item = new AUILeaderboardsItem(PostGameType.POSTGAME_NONE, temp.name, null, temp);
                        mShowItems.Add(temp.name, item);
                        name = temp.name;
                    }

                    // Remembers the user's row; if several entries are flagged, the last one wins.
                    if (mPlayDatalist[i].bUser)
                    {
                        position = i;
                    }
                    mShowItems[name].SetPlayData(mPlayDatalist[i]);
                }

                UIScrollView scroll = mGridParentPanel.GameObject.GetComponent<UIScrollView>();
                if (scroll != null && grid != null)
                {
                    int count = gameobjectlist.Count;
                    // Scrolls vertically to position / count, so the user at row 10 of 40 gives
                    // 0.25; with no user entry, position stays -1.
                    scroll.SetDragAmount(0, (float)position / (float)count, false);
                }
            }
        }
        #endregion

        private void SetPlayerItemData(PlayerData data, UnityEngine.GameObject obj)
        {

        }
    }
}
