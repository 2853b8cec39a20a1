/*
 * Holds the client's achievement, daily-task and adviser-message data in one lazily created
 * instance, and reports whether any achievement in a list has reached its next tier. Each tier
 * target comes from the task template that TemplateInfoModel returns for the achievement id.
 */
using System.Collections.Generic;
using pxprotocol;
using dataconfig;

namespace PririVia
{
    class AchievementModel
    {
        static AchievementModel mAchievementModel = null;
        public static AchievementModel Sington()
        {
            if (mAchievementModel == null)
            {
                mAchievementModel = new AchievementModel();
            }
            return mAchievementModel;
        }
        public List<Achievement> mAchievementAll = new List<Achievement>();
        public List<DailyAchievement> mDailyAchievement = new List<DailyAchievement>();
        public uint dailyTaskEndTime = 0;
        public List<GuideMessageEx> mAdviserMessageList = null;

        /// <summary>
        /// Returns true at the first entry whose achieved_level is 0, 1 or 2 and whose
        /// achieved_quality meets that tier's requirement_quantity. Null entries and unknown task
        /// ids are skipped. For example, level 1 with quality 50 against a requirement_quantity_2
        /// of 40 returns true.
        /// </summary>
        public bool HasPearlToCollect(List<Achievement> list)
        {
            if (list == null)
            {
                return false;
            }
            for (int i = 0; i < list.Count; i++)
            {
                Achievement _Achievement = list[i];
                if (_Achievement == null)
                {
                    continue;
                }
                TASK task = TemplateInfoModel.Sington().GetTask(_Achievement.id);
                if (task == null)
                {
                    continue;
                }
                uint requirementNum = 0;
                if (_Achievement.achieved_level == 0)
                {
                    requirementNum = task.requirement_quantity_1;
                }
                else if (_Achievement.achieved_level == 1)
                {
                    requirementNum = task.requirement_quantity_2;
                }
                else if (_Achievement.achieved_level == 2)
                {
                    requirementNum = task.requirement_quantity_3;
                }
                // At level 3 or above requirementNum stays 0, which every quality would meet, so
                // the level < 3 test keeps finished achievements from matching.
                if (_Achievement.achieved_level < 3 && _Achievement.achieved_quality >= requirementNum)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
