/*
 * Applies achievement, daily task and guide replies to the client's singleton models, then
 * refreshes whichever related views are on screen. Every handler returns at once on a non-zero
 * result, so a failed reply changes no state. The info handlers rebuild model lists from the
 * reply. The reward handlers copy the new currency totals into RoleModel and flag the main view
 * for a data update. Two of them also send CMD_C2G_ACHIEVEMENT_INFO, so AchievementInfo later
 * rebuilds the lists and redraws the popups with the state after the reward.
 */
using System.Collections.Generic;
using pxprotocol;
using pxtemplate;
using dataconfig;
using FireGui;
using FireEngine;


namespace PririVia
{
    public class SCAchievementHandler
    {   
        public SCAchievementHandler()
        {
        }

        /// <summary>
        /// Builds a fresh adviser message list on every successful reply, so old messages never
        /// carry over.
        /// </summary>
        public static void GuideMessageInfo(Server server)
        {
            if (server.result != 0)
                return ;

            Server.GuideMessageInfo Server_guide_message_info = server.guide_message_info;
            // The attacked flag is only updated when the reply carries guide info, as the count
            // below also allows for null.
            if (Server_guide_message_info != null)
                RoleModel.Sington().AttactedNow = Server_guide_message_info.is_attacked;
            RoleModel.Sington().AttackerName = "Player0178";

            // iNum is zero when either the guide info or its guides list is missing, so the loop
            // is skipped and the list stays empty.
            int iNum = Server_guide_message_info != null && Server_guide_message_info.guides != null ? Server_guide_message_info.guides.Count : 0;

            AchievementModel.Sington().mAdviserMessageList = new List<GuideMessageEx>();

            for (int i = 0; i < iNum; ++i)
            {
                // Guides whose id has no template are skipped, so the list can be shorter than the
                // reply's guide count.
                GuideMessageTemplate guideMessageTemplate = TemplateInfoModel.Sington().GetGuideMessage(Server_guide_message_info.guides[i].id);

                if (guideMessageTemplate != null)
                {
                    GuideMessageEx guideMessageEx = new GuideMessageEx();
                    guideMessageEx.InitData(Server_guide_message_info.guides[i], guideMessageTemplate);

                    if (AchievementModel.Sington().mAdviserMessageList != null)
                    {
                        AchievementModel.Sington().mAdviserMessageList.Add(guideMessageEx);
                    }
                }
            }
        }

        public static void AchievementInfo(Server server)
        {
            if (server.result != 0)
                return ;

            Server.AchievementInfo ServerAchievementInfo = server.achievement_info;

            // With no achievement_info the full list becomes an empty list instead of null, so
            // readers can iterate it without a check.
            AchievementModel.Sington().mAchievementAll = ServerAchievementInfo != null ? ServerAchievementInfo.achievements : new List<Achievement>() ;

            // The daily list is cleared before it is refilled, so tasks missing from the reply
            // disappear.
            AchievementModel.Sington().mDailyAchievement.Clear();

            if (ServerAchievementInfo != null)
            {
                // The two passes order the list: first unclaimed tasks that met their requirement,
                // then unclaimed tasks still below it. Tasks with completed == 1 or with no
                // template are left out. For requirement 5 and unclaimed entries with achieved 7,
                // 2, 5, the list becomes 7, 5, 2.
                for (int i = 0; i < ServerAchievementInfo.daily_achievements.Count; i++)
                {
                    DailyAchievement daily = ServerAchievementInfo.daily_achievements[i];
                    DAILY_TASK dailyTask = TemplateInfoModel.Sington().GetDailyTask(daily.id);
                    if (dailyTask != null && daily.completed != 1 && daily.achieved_quality >= dailyTask.requirement_quantity)
                    {
                        AchievementModel.Sington().mDailyAchievement.Add(daily);
                    }
                }

                for (int i = 0; i < ServerAchievementInfo.daily_achievements.Count; i++)
                {
                    DailyAchievement daily = ServerAchievementInfo.daily_achievements[i];
                    DAILY_TASK dailyTask = TemplateInfoModel.Sington().GetDailyTask(daily.id);
                    if (dailyTask != null && daily.completed != 1 && daily.achieved_quality < dailyTask.requirement_quantity)
                    {
                        AchievementModel.Sington().mDailyAchievement.Add(daily);
                    }
                }
            }

            // The end time comes from the first entry only, read as an offset from server time:
            // server time 1000 and end_time 3600 give 4600. With an empty list the previous end
            // time stays.
            if (AchievementModel.Sington().mDailyAchievement.Count > 0)
                AchievementModel.Sington().dailyTaskEndTime = Game.Sington().GetServerTime() + AchievementModel.Sington().mDailyAchievement[0].end_time;
            
            // Each popup is redrawn only when it exists and is shown.
            AUIGlobalBountyPop ui_global_bounty_pop = AUIManager.Sington().Get(FrameDefine.UIGlobalBountyPop) as AUIGlobalBountyPop;
            if (ui_global_bounty_pop != null && AUIManager.Sington().IsShow(ui_global_bounty_pop.name))
            {
                ui_global_bounty_pop.UpdateView();
            }

            AUIDailyBountyPop ui_daily_bounty_pop = AUIManager.Sington().Get(FrameDefine.UIDailyBountyPop) as AUIDailyBountyPop;
            if (ui_daily_bounty_pop != null && AUIManager.Sington().IsShow(ui_daily_bounty_pop.name))
            {
                ui_daily_bounty_pop.UpdateView();
            }

            UIGameMainHandler game_main = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
            // The main view is touched only when it is shown and its control exists; the update
            // flag is set before UpdateAchievement runs.
            if (game_main != null && game_main.IsShow() && game_main.mGameMainControl != null)
            {
                game_main.mGameMainControl.mUpdateDataNow = true;
                game_main.UpdateAchievement();
            }
        }

        /// <summary>
        /// Only the pearl total is updated here. The global bounty popup is redrawn now from the
        /// current model, and again by AchievementInfo when the requested info arrives.
        /// </summary>
        public static void GetAchievementReward(Server server)
        {
            if (server.result != 0)
                return ;

            if (server.cur_pearl != null)
            {
                RoleModel.Sington().Pearl = server.cur_pearl.pearl;
            }

            UIGameMainHandler game_main = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
			if (game_main != null && game_main.IsShow() && game_main.mGameMainControl != null)
			{
                game_main.mGameMainControl.mUpdateDataNow = true;
			}

            // Asks the server for fresh achievement data; the answer is applied by
            // AchievementInfo, not here.
            CSAchivevementHelper.Sington().SendMsg(COMMAND.CMD_C2G_ACHIEVEMENT_INFO);

            AUIGlobalBountyPop ui_global_bounty_pop = AUIManager.Sington().Get(FrameDefine.UIGlobalBountyPop) as AUIGlobalBountyPop;
            if (ui_global_bounty_pop != null && AUIManager.Sington().IsShow(ui_global_bounty_pop.name))
            {
                ui_global_bounty_pop.UpdateView();
            }
        }

        /// <summary>
        /// Each currency total is replaced only when the reply carries it, so an absent field keeps
        /// the old value.
        /// </summary>
        public static void GetDailyAchievementReward(Server server)
        {
            if (server.result != 0)
                return;

            if (server.cur_pearl != null)
            {
                RoleModel.Sington().Pearl = server.cur_pearl.pearl;
            }

            if (server.cur_gold != null)
            {
                RoleModel.Sington().Gold = server.cur_gold.gold;
            }

            if (server.cur_grog != null)
            {
                RoleModel.Sington().Grog = server.cur_grog.grog;
            }

            UIGameMainHandler game_main = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
            if (game_main != null && game_main.IsShow() && game_main.mGameMainControl != null)
            {
                game_main.mGameMainControl.mUpdateDataNow = true;
            }

            CSAchivevementHelper.Sington().SendMsg(COMMAND.CMD_C2G_ACHIEVEMENT_INFO);

            AUIDailyBountyPop ui_daily_bounty_pop = AUIManager.Sington().Get(FrameDefine.UIDailyBountyPop) as AUIDailyBountyPop;
            if (ui_daily_bounty_pop != null && AUIManager.Sington().IsShow(ui_daily_bounty_pop.name))
            {
                ui_daily_bounty_pop.UpdateView();
            }

            // The collect sound plays only for a successful reply, since failures return at the
            // top.
            AudioManager.Sington().PlaySoundByName("ui_collect_achievements", false);
        }

        /// <summary>
        /// Works like the daily reward handler but requests no new achievement info, so the daily
        /// popup is redrawn only from the model as it stands.
        /// </summary>
        public static void GetGuideAchievementReward(Server server)
        {
            if (server.result != 0)
                return ;

            if (server.cur_pearl != null)
            {
                RoleModel.Sington().Pearl = server.cur_pearl.pearl;
            }

            if (server.cur_gold != null)
            {
                RoleModel.Sington().Gold = server.cur_gold.gold;
            }

            if (server.cur_grog != null)
            {
                RoleModel.Sington().Grog = server.cur_grog.grog;
            }

            UIGameMainHandler game_main = GuiMgr.Sington().GetGuiHandlerByName(FrameDefine.UIGameMain) as UIGameMainHandler;
            if (game_main != null && game_main.IsShow() && game_main.mGameMainControl != null)
            {
                game_main.mGameMainControl.mUpdateDataNow = true;
            }

            AUIDailyBountyPop ui_daily_bounty_pop = AUIManager.Sington().Get(FrameDefine.UIDailyBountyPop) as AUIDailyBountyPop;
            if (ui_daily_bounty_pop != null && AUIManager.Sington().IsShow(ui_daily_bounty_pop.name))
            {
                ui_daily_bounty_pop.UpdateView();
            }

            AudioManager.Sington().PlaySoundByName("ui_collect_achievements", false);
        }
    }
}
