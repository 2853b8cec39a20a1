/*
 * Shows the achievement bounty popup. OnEnable resets the pearl total and calls UpdateView.
 * UpdateView passes AchievementModel's mAchievementAll to Init, which fills one grid row per
 * achievement. While doing so, Init sums the pearls from reached but unclaimed tiers and collects
 * their task ids. UpdateView then fills the completion count, bounty rank, pearl total and the
 * active or inactive collect button. Clicking the background sends one reward request and shows a
 * collect effect, which Update hides after five seconds. OnDisable clears the shared achievement
 * list, so it must be refilled before the popup is shown again.
 */
using UnityEngine;
using System.Collections.Generic;
using PririVia;
using dataconfig;
using pxprotocol;
using Achievement = pxprotocol.Achievement;

namespace PririVia
{
    public class AUIGlobalBountyPop : AUIHandler
    {
        /// <summary>
        /// Row objects from the "grid" item; they are reused while the achievement count stays the
        /// same.
        /// </summary>
        private List<GameObject> mList;
        private uint mCollectPearls;
        /// <summary>
        /// Task ids whose current tier is reached but not at max level. Only its count is read, to
        /// pick the collect button and to gate the claim.
        /// </summary>
        private List<uint> mCollectPearlList = new List<uint>();
        /// <summary>
        /// Countdown in seconds for hiding the collect effect; 0 means no countdown is running.
        /// </summary>
        private float mHideEffectSeconds;

        protected override void Awake()
        {
            base.Awake();
            RegisterButtonClick("closeButton", OnButtonClose);
            RegisterButtonClick("ButtonBackground", OnButtonBackground);
        }

        protected override void OnEnable()
        { 
            base.OnEnable();
            mCollectPearls = 0;
            UpdateView();
            ShowItem("collect_pearl_effect", false);
            PlayAnimation("UIGlobalBountyPop_OnLoad");
        }

        protected override void OnDisable()
        { 
            base.OnDisable();
            // Empties the model's shared list, not a copy, so other readers of mAchievementAll see
            // it emptied too.
            AchievementModel.Sington().mAchievementAll.Clear();
        }

        protected override void Update()
        {
            base.Update();
            if (mHideEffectSeconds > 0)
            {
                mHideEffectSeconds -= Time.deltaTime;
                // The small threshold catches the step that crosses zero. Resetting to 0 stops the
                // branch from running again.
                if (mHideEffectSeconds < 0.0001f)
                {
                    ShowItem("collect_pearl_effect", false);
                    mHideEffectSeconds = 0;
                }
            }
        }

        protected void Init(List<Achievement> list)
        {
            mCollectPearls = 0;
            mCollectPearlList.Clear();

            // Rows are rebuilt only when the count changes; otherwise the existing rows are
            // overwritten in place.
            if (mList == null || (mList.Count != list.Count))
            {
                mList = InitList("grid", list != null ? list.Count : 0);
            }

            if (mList == null)
            {
                return;
            }

            for (int i = 0; i < list.Count; i++)
            {
                GameObject go = mList[i];
                Achievement data = list[i];
                if (go == null || data == null)
                {
                    continue;
                }
                TASK task = TemplateInfoModel.Sington().GetTask(data.id);
                if(task == null)
                {
                    SetItemText(go, "Daily_Title", "Achievement " + data.id + " does not have template", true);
                    continue;
                }

                uint curRequireQuality = 0;
                uint curReward = 0;

                // achieved_level selects the tier in progress: 0 uses tier 1, 1 uses tier 2, 2
                // uses tier 3. Level 3 or higher counts as finished; it keeps the tier 3
                // requirement for display and leaves the reward at 0.
                if (data.achieved_level == 0)
                {
                    curRequireQuality = task.requirement_quantity_1;
                    curReward = task.reward_pearls_1;
                }
                else if (data.achieved_level == 1)
                {
                    curRequireQuality = task.requirement_quantity_2;
                    curReward = task.reward_pearls_2;
                }
                else if (data.achieved_level == 2)
                {
                    curRequireQuality = task.requirement_quantity_3;
                    curReward = task.reward_pearls_3;
                }
                else
                {
                    curRequireQuality = task.requirement_quantity_3;
                }

                // Example: level 1 with requirement_quantity_2 = 10, reward_pearls_2 = 50 and
                // achieved_quality 12 adds 50 pearls and this task id. A max-level row adds 0
                // here, because its reward was never set.
                if (data.achieved_quality >= curRequireQuality)
                {
                    mCollectPearls += curReward;
                }

                bool curLevelIsMax = data.achieved_level >= 3;
                if (!curLevelIsMax)
                {
                    if (data.achieved_quality >= curRequireQuality)
                    {
                        mCollectPearlList.Add(task.id);
                    }
                }

                SetItemText(go, "Daily_Title", StringManager.Sington().GetString("ACHIEVEMENT_" + data.id + "_TITLE"), true);
                // The description key includes the level, and the requirement fills the string's
                // first format slot.
                string curDes = string.Format(StringManager.Sington().GetString("ACHIEVEMENT_" + data.id + "_DESCRIPTION_" + data.achieved_level), curRequireQuality);
                SetItemText(go, "Daily_Description", curDes, true);

                ShowItem(go, "RewardText", !curLevelIsMax, true);
                SetItemText(go, "label_pearl", curReward.ToString(), true);

                ShowItem(go, "label_completed", curLevelIsMax, true);
                ShowItem(go, "ProgressBarComplete", !curLevelIsMax && data.achieved_quality >= curRequireQuality, true);
                // The bar shows only for unfinished rows below their requirement; e.g. 3 of 10
                // gives a value of 0.3 and the label "3/10".
                bool curShowProgressBar = !curLevelIsMax && data.achieved_quality < curRequireQuality;
                UISlider slider = GetComponent<UISlider>(go, "BarProgress", true);
                if (slider != null && slider.gameObject != null)
                {
                    slider.gameObject.SetActive(curShowProgressBar);
                    if (curShowProgressBar)
                    {
                        slider.value = Mathf.Clamp01(data.achieved_quality / (curRequireQuality>0?(float)curRequireQuality:1));
                    }
                }

                SetItemText(go, "Label_progress", curShowProgressBar ? data.achieved_quality + "/" + curRequireQuality : string.Empty, true);
                // The three backgrounds are mutually exclusive: below target, claimable, or
                // completed.
                ShowItem(go, "BackgroundInactive", !curLevelIsMax && data.achieved_quality < curRequireQuality, true);
                ShowItem(go, "BackgroundActive", !curLevelIsMax && data.achieved_quality >= curRequireQuality, true);
                ShowItem(go, "BackgroundComplete", curLevelIsMax, true);

                // One medal per level reached, so level 2 shows the first two medals.
                ShowItem(go, "Medal_01", data.achieved_level >= 1, true);
                ShowItem(go, "Medal_02", data.achieved_level >= 2, true);
                ShowItem(go, "Medal_03", data.achieved_level >= 3, true);
            }
        }

        public void UpdateView()
        {
            Init(AchievementModel.Sington().mAchievementAll);
            int curTotalCount = 0;
            int curCompleteCount = 0;
            if(AchievementModel.Sington().mAchievementAll != null)
            {
                // Null entries count toward the total but never as complete.
                curTotalCount = AchievementModel.Sington().mAchievementAll.Count;
                foreach (Achievement item in AchievementModel.Sington().mAchievementAll)
                {
                    if(item == null)
                    {
                        continue;
                    }
                    if(item.achieved_level >= 3)
                    {
                        curCompleteCount++;
                    }
                }
            }

            SetItemText("AchievementsComplete", curCompleteCount.ToString() + "/" + curTotalCount.ToString());
            // The rank number from GetBountyRank is built into the string key, e.g. 20 completed
            // gives "ACHIEVEMENT_BOUNTY_RANK_3_TEXT".
            SetItemText("BountyRankName", StringManager.Sington().GetString("ACHIEVEMENT_BOUNTY_RANK_" + GetBountyRank(curCompleteCount) + "_TEXT"));
            SetItemText("TotalRewardPearls", mCollectPearls.ToString());

            ShowItem("ActiveButton", mCollectPearlList.Count > 0);
            ShowItem("InactiveButton", mCollectPearlList.Count <= 0);
        }
        
        void OnButtonClose(GameObject go)
        {
            // Hide is passed as the animation's callback, so the popup closes only after the
            // unload animation.
            PlayAnimation("UIGlobalBountyPop_OnUnload",Hide);
        }

        void OnButtonBackground(GameObject go)
        {
            if(mCollectPearlList.Count > 0)
            {
                // The request carries no task ids. Local totals are cleared straight after
                // sending, without waiting for a reply.
                CSAchivevementHelper.Sington().SendMsg(COMMAND.CMD_C2G_GET_ACHIEVEMENT_REWARD);
                mCollectPearlList.Clear();
                mCollectPearls = 0;
                mHideEffectSeconds = 5;
                // Hiding and then showing the effect re-activates it even if it was already
                // visible. The countdown then hides it after about five seconds.
                ShowItem("collect_pearl_effect", false);
                ShowItem("collect_pearl_effect", true);
            }
            else
            {
                NotificationMgr.Sington().ShowTextContent(StringManager.Sington().GetString("UI_NO_REWARD_TO_COLLECT_NAME"));
            }
        }

        /// <summary>
        /// Upper bounds are inclusive: 0–5 gives 1, 6–15 gives 2, 16–25 gives 3, 26–45 gives 4,
        /// 46–60 gives 5, 61–75 gives 6, 76–99 gives 7, and 100 or more gives 8.
        /// </summary>
        private int GetBountyRank(int completeCount)
        {
            if(completeCount <= 5)
            {
                return 1;
            }
            else if (completeCount <= 15)
            {
                return 2;
            }
            else if (completeCount <= 25)
            {
                return 3;
            }
            else if (completeCount <= 45)
            {
                return 4;
            }
            else if (completeCount <= 60)
            {
                return 5;
            }
            else if (completeCount <= 75)
            {
                return 6;
            }
            else if (completeCount <= 99)
            {
                return 7;
            }
            else
            {
                return 8;
            }
        }
    }
}
