/*
 * Picks and shows the post-game result panel. OnBeginWorkCallBack reads PanelType from the passed
 * object and hides every result region. It then creates the matching panel controller on first use
 * and caches it in a field. PvE victory, PvE boss victory and PvE failure show only their data at
 * first and play a load animation, whose callbacks run the full OnDisplayRefresh. For the
 * victories, an extra leaderboard animation runs first when the score is a high score and the
 * guide allows the leaderboard. Other types are refreshed at once, and OnDestroy releases every
 * controller that was created.
 */
using UnityEngine;
using FireGui;
using FireEngine;

namespace PririVia
{
    /// <summary>
    /// 游戏结束后界面
    /// </summary>
    public class AUIPostGameHandle : AUIHandler
    {
        //胜利--PVP--panel
        private AUIPvPvictoryControl mPvPVictoryPanel;
        //胜利--PVE--panel
        private AUIPvEVictoryControl mPvEVictoryPanel;
        
        //胜利--PVE Boss--panel
        private AUIPvEVictoryControl mPvEBossVictoryPanel;
        
        //胜利--Event--panel
        private AUIEventVictoryControl mEventVictoryPanel;
        
        //banner---
        private AUIRewardCommonControl mRewardCommonPanel;

        //失败--PVP--panel
        private AUIPvPFailedControl mPvPFailedPanel; 

        //失败-PVE--panel
        private AUIPvEFailedControl mPvEFailedPanel;

        //失败-Event/PVE--panel
        private AUIPvEEventRegionControl mPvEEvtRegionPanel;

        //解锁Wisp
        private AUIUnLockWispControl mUnlockWispPanel;

		public AUIPostGameHandle()
        {
            
		}

		protected override void Awake()
        {
			base.Awake();
        }

        public override void OnEndWorkCallBack()
        {
           
        }

        /// <summary>
        /// 刷新显示信息
        /// </summary>
        public override void OnBeginWorkCallBack(AUIObject obj)
        {
            // PanelType stays -1 when no object is given.
            this.ObjectInfo = obj;
            int paneltype = -1;
            if (this.ObjectInfo != null)
            {
                paneltype = this.ObjectInfo.GetInt("PanelType");
            }
            //default close All

            ShowItem("game_pvp_victory_region",false);
            // All regions are hidden before a panel is chosen; game_unlock_role_region is hidden
            // here but has no case below.
            ShowItem("game_pve_boss_victory_region",false);
            ShowItem("game_pve_victory_region",false);
            ShowItem("game_event_victory_region",false);
            ShowItem("game_pvp_sunk_region",false);
            ShowItem("game_pve_Fail_region",false);
            ShowItem("game_pve_or_event_region",false);
            ShowItem("game_unlock_role_region",false);
            ShowItem("game_unlock_wisp_region",false);


            GameObject obj1 = null;
            string name = string.Empty;
            AUIPostGameBase tmpPanel = null;
            switch ((PostGameType)paneltype)
            {
                case PostGameType.POSTGAME_PVP_VICTORY:      //胜利PVP
                    name = "game_pvp_victory_region";
                    obj1= GetItem(name);
                    // A controller is built only once per handler and only when its region object
                    // exists; later calls reuse the cached one.
                    if (obj1 != null && mPvPVictoryPanel == null)
                    {
                        mPvPVictoryPanel = new AUIPvPvictoryControl((PostGameType)paneltype, name, this, obj1);
                    }
                    tmpPanel = mPvPVictoryPanel;
                    break;
                case PostGameType.POSTGAME_PVE_NORMAL_VICTORY:    //胜利PVE
                    name = "game_pve_victory_region";
                    obj1 = GetItem(name);
                    if (obj1 != null && mPvEVictoryPanel == null)
                    {
                        mPvEVictoryPanel = new AUIPvEVictoryControl((PostGameType)paneltype, name, this, obj1);
                    }
                    tmpPanel = mPvEVictoryPanel;
                    break;
                case PostGameType.POSTGAME_PVE_BOSS_VICTORY:    //胜利PVEBoss
                    name = "game_pve_boss_victory_region";
                    obj1 = GetItem(name);
                    if (obj1!=null&&mPvEBossVictoryPanel == null)
                    {
                        mPvEBossVictoryPanel= new AUIPvEVictoryControl((PostGameType)paneltype, name, this, obj1);
                    }
                    tmpPanel = mPvEBossVictoryPanel;
                    break;
                case PostGameType.POSTGAME_EVENT_VICTORY:    //胜利Event
                    name = "game_event_victory_region";
                    obj1 = GetItem(name);
                    // Unlike the other cases, a new event victory controller is created on every
                    // call in which the region exists.
                    if (obj1 != null )
                    {
                        mEventVictoryPanel = new AUIEventVictoryControl((PostGameType)paneltype, name, this, obj1);
                    }
                    tmpPanel = mEventVictoryPanel;
                    break;
                case PostGameType.POSTGAME_REWARD_COMMON:
                    // No region is set up for this type, so tmpPanel stays null and nothing is
                    // refreshed.
                    Debug.LogError("game_reward_common_region lose!!!!");
                    break;
                case PostGameType.POSTGAME_EVENT_FAIL:   //失败-event
                    name = "game_pve_or_event_region";
                    obj1 = GetItem(name);
                    if (obj1 != null && mPvEEvtRegionPanel == null)
                    {
                        mPvEEvtRegionPanel = new AUIPvEEventRegionControl((PostGameType)paneltype, name, this, obj1);
                    }
                    tmpPanel = mPvEEvtRegionPanel;
                    break;
                case PostGameType.POSTGAME_PVE_FAIL:     //失败-pve
                // Normal and boss PvE failure share one region and one controller, which is built
                // with whichever of the two types arrives first.
                case PostGameType.POSTGAME_PVE_BOSS_FAILED:    //boss失败
                    name = "game_pve_Fail_region";
                    obj1 = GetItem(name);
                    if (obj1 != null && mPvEFailedPanel == null)
                    {
                        mPvEFailedPanel= new AUIPvEFailedControl((PostGameType)paneltype, name, this, obj1);
                    }
                    tmpPanel = mPvEFailedPanel;
                    break;
                case PostGameType.POSTGAME_PVP_FAIL:     //失败-pvp
                    name = "game_pvp_sunk_region";
                    obj1 = GetItem(name);
                    if (obj1 != null && mPvPFailedPanel == null)
                    {
                        mPvPFailedPanel = new AUIPvPFailedControl((PostGameType)paneltype, name, this, obj1);
                    }
                    tmpPanel = mPvPFailedPanel;
                    break;
                case PostGameType.POSTGAME_UNLOCK_WISP:
                    name = "game_unlock_wisp_region";
                    obj1 = GetItem(name);
                    if (obj1 != null && mUnlockWispPanel == null)
                    {
                        mUnlockWispPanel = new AUIUnLockWispControl((PostGameType)paneltype, name, this, obj1);
                    }
                    tmpPanel = mUnlockWispPanel;
                    break;
                default:
                    break;
            }

            //控制显示
            if (paneltype == (int)PostGameType.POSTGAME_PVE_NORMAL_VICTORY)        //PVE胜利---开始播动画
            {
                // For the three animated types only the data is filled in now; the full refresh
                // waits for the animation's callback.
                if (tmpPanel != null)
                {
                    tmpPanel.OnlyDisplayDataInfo();
                }
                PlayAnimation("AUIGameRewardViewEx_PveVictory_OnLoad", OnPvEStageVictoryCallBack);
            }
            else if (paneltype == (int)PostGameType.POSTGAME_PVE_FAIL || paneltype == (int)PostGameType.POSTGAME_PVE_BOSS_FAILED)    //PVE失败---播动画
            { 
                if (tmpPanel != null)
                {
                    tmpPanel.OnlyDisplayDataInfo();
                }
                PlayAnimation("AUIGameRewardViewEx_PveFail_OnLoad", OnStageFailedCallBack);
            }
            else if (paneltype == (int)PostGameType.POSTGAME_PVE_BOSS_VICTORY)   //BOSS胜利---播动画
            {
                if (tmpPanel != null)
                {
                    tmpPanel.OnlyDisplayDataInfo();
                }
                PlayAnimation("AUIGameRewardViewEx_PveBossVictory_OnLoad", OnPveBossStageVictoryCallBack);
            }
            else
            {
                // Types without a load animation are refreshed right away; a null tmpPanel, as for
                // REWARD_COMMON, leaves nothing shown.
                if (tmpPanel != null)
                {
                    tmpPanel.OnDisplayRefresh();
                }
            }
        }

        #region 动画 播放
        //PVE失败--动画播放结束
        private void OnStageFailedCallBack()
        {
            // Refreshes the failure panel once the PvE failure animation ends, for both normal and
            // boss failures.
            if (mPvEFailedPanel != null)
            {
                mPvEFailedPanel.OnDisplayRefresh();
            }
        }

        //PVE胜利--动画播放结束
        private void OnPvEStageVictoryCallBack()
        {
            // A high score that the guide allows to show plays the leaderboard animation first,
            // which moves the refresh into that animation's callback; otherwise the victory panel
            // refreshes now.
            bool btatus = RewardModel.Sington().HighScore;
            if (btatus == true && GuideMgr.Sington().CanDisplayLeaderBoard())
            {
                PlayAnimation("AUIGameRewardViewEx_PveLeaderboard_OnLoad", OnPvEStageLeaderboardCallBack);
            }
            else
            {
                if (mPvEVictoryPanel != null)
                {
                    mPvEVictoryPanel.OnDisplayRefresh();
                }
            }
        }
        //PVE获得排行榜--动画播放
        private void OnPvEStageLeaderboardCallBack()
        {
            // Final step of the PvE victory path after the leaderboard animation.
            if (mPvEVictoryPanel != null)
            {
                mPvEVictoryPanel.OnDisplayRefresh();
            }
        }

        //PVE Boss胜利--动画播放结束
        private void OnPveBossStageVictoryCallBack()
        {
            // Same rule as the PvE victory path, using the boss panel and the boss leaderboard
            // animation.
            bool btatus = RewardModel.Sington().HighScore;
            if (btatus == true && GuideMgr.Sington().CanDisplayLeaderBoard())
            {
                PlayAnimation("AUIGameRewardViewEx_PveBoss_OnLoad", OnPveBossLeaderboardCallBack);
            }
            else
            {
                if (mPvEBossVictoryPanel != null)
                {
                    mPvEBossVictoryPanel.OnDisplayRefresh();
                }
            }
        }

        //PVE Boss胜利--排行榜动画播放结束
        private void OnPveBossLeaderboardCallBack()
        {
            // Final step of the boss victory path after its leaderboard animation.
            if (mPvEBossVictoryPanel != null)
            {
                mPvEBossVictoryPanel.OnDisplayRefresh();
            }
        }
        #endregion

        /// <summary>
		/// 每帧调用,逻辑相关
		/// </summary>
		protected override void Update()
        {	
            base.Update();
		}

        /// <summary>
        /// 销毁
        /// </summary>
        void OnDestroy()
        {
            // Each created controller is destroyed and its field cleared, so a second call finds
            // nothing left to release.
            if (mPvPVictoryPanel != null)
            {
                mPvPVictoryPanel.OnDestroy();
                mPvPVictoryPanel = null; 
            }
            if (mPvEVictoryPanel != null)
            {
                mPvEVictoryPanel.OnDestroy();
                mPvEVictoryPanel=null;
            }
            if (mPvEBossVictoryPanel != null)
            {
                mPvEBossVictoryPanel.OnDestroy();
                mPvEBossVictoryPanel=null;
            }
            if (mEventVictoryPanel != null)
            {
                mEventVictoryPanel.OnDestroy();
                mEventVictoryPanel=null;
            }
            if (mRewardCommonPanel != null)
            {
                mRewardCommonPanel.OnDestroy();
                mRewardCommonPanel=null;
            }
            if (mPvPFailedPanel != null)
            {
                mPvPFailedPanel.OnDestroy();
                mPvPFailedPanel = null;
            }
            if (mPvEFailedPanel != null)
            {
                mPvEFailedPanel.OnDestroy();
                mPvEFailedPanel=null;
            }
            if (mPvEEvtRegionPanel != null)
            {
                mPvEEvtRegionPanel.OnDestroy();
                mPvEEvtRegionPanel=null;
            }
            if (mUnlockWispPanel != null)
            {
                mUnlockWispPanel.OnDestroy();
                mUnlockWispPanel = null;
            }
        }
    }
}
