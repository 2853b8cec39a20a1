/*
 * Drives the daily bounty popup: it lists the player's daily tasks, adds up the rewards that can
 * be claimed, and sends the claim request. Each time the popup opens, OnEnable resets the totals
 * and calls UpdateView. UpdateView either draws one scripted tutorial row through
 * InGuideBountyUpdateView or builds the real rows through Init. Init fills mCollectList and the
 * gold and grog totals, which the footer and the collect button then read. Update counts down the
 * collect effect timer and refreshes the remaining-time label.
 */
using System.Collections.Generic;

using UnityEngine;

namespace PririVia
{
    public class AUIDailyBountyPop : AUIHandler
    {
        /// <summary>
        /// Row objects made by InitList for the "grid". They are kept between refreshes and rebuilt
        /// only when the row count changes.
        /// </summary>
        private List<GameObject> mList;
        private uint mCollectGolds;
        private uint mCollectGrogs;
        private float mHideEffectSeconds;
        private float mLastCheckTime;
        /// <summary>
        /// Ids of tasks whose progress has reached the requirement but are not yet completed. When
        /// it is non-empty, the active collect button is shown and a claim request can be sent.
        /// </summary>
        private List<uint> mCollectList = new List<uint>();

        public AUIDailyBountyPop()
        {

        }

        protected override void Awake()
        {
            base.Awake();

            this.RegisterButtonClick("closeButton", this.OnButtonClose);
            this.RegisterButtonClick("ActiveButtonBackground", this.OnActiveButtonBackground);
        }

        /// <summary>
        /// Zeroes the totals before UpdateView so sums left from the last opening are not carried
        /// over, and records the server time at which the popup was opened.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();

            mCollectGolds = 0;
            mCollectGrogs = 0;
            this.UpdateView();

            this.ShowItem("collect_pearl_effect", false);
            ClientConfig.Instance().mLastOpenDailyTaskTime = Game.Sington().GetServerTime();
            PlayAnimation("UIDailyBountyPop_OnLoad");
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            // Empties the model's shared daily list, so UpdateView shows no rows until that list
            // is filled again.
            AchievementModel.Sington().mDailyAchievement.Clear();
        }

        protected override void Update()
        {
            base.Update();

            // mHideEffectSeconds is set to 5 after a collect. It counts down by frame time, and
            // once it drops below 0.0001 the effect is hidden and the timer stops at zero.
            if (mHideEffectSeconds > 0)
            {
                mHideEffectSeconds -= Time.deltaTime;
                if (mHideEffectSeconds < 0.0001f)
                {
                    this.ShowItem("collect_pearl_effect", false);
                    mHideEffectSeconds = 0f;
                }
            }

            // Refreshes the countdown text at most twice a second instead of every frame.
            // mLastCheckTime starts at 0, so the first Update after Time.time passes 0.5 sets it.
            if (Time.time - mLastCheckTime > 0.5f)
            {
                mLastCheckTime = Time.time;
                this.SetItemText("TimeLeft", Global.TimeToString(AchievementModel.Sington().dailyTaskEndTime - Game.Sington().GetServerTime()));
            }
        }

        /// <summary>
        /// Sorts each task into one of three states: completed; ready to collect (not completed and
        /// progress at or above the requirement); or in progress. Each row's widgets are set to
        /// match its state.
        /// </summary>
        protected void Init(List<pxprotocol.DailyAchievement> list)
        {
            mCollectGolds = 0;
            mCollectGrogs = 0;
            mCollectList.Clear();

            // The grid is rebuilt only when the row count differs, so a refresh with the same
            // number of tasks reuses the existing rows.
            if (mList == null || mList.Count != list.Count)
            {
                mList = this.InitList("grid", list != null ? list.Count : 0);
            }

            if (mList == null) return;

            // One reward entry, chosen by the player's base level, is used for every row. The
            // rewards shown are therefore the same for all tasks.
            var rewardTemplate = TemplateInfoModel.Sington().GetDailyTaskReward(RoleModel.Sington().BaseLevel);

            for (int i = 0; i < list.Count; i++)
            {
                GameObject go = mList[i];
                pxprotocol.DailyAchievement info = list[i];
                if (go == null || info == null) continue;

				dataconfig.DAILY_TASK template = TemplateInfoModel.Sington().GetDailyTask(info.id);
                if (template == null)
                {
                    // A task id with no template still keeps its row, which shows an error title
                    // and nothing else.
                    this.SetItemText(go, "Daily_Title", "Achievement " + info.id + " does not have template", true);
                    continue;
                }

                bool isCompleted = info.completed == 1;
				bool showCollectReward = !isCompleted && info.achieved_quality >= template.requirement_quantity;
                if (showCollectReward)
                    mCollectList.Add(template.id);

                this.SetItemText(go, "Daily_Title", StringManager.Sington().GetString("DAILY_ACHIEVEMENT_" + info.id + "_TITLE"), true);
				string desc = string.Format(StringManager.Sington().GetString("DAILY_ACHIEVEMENT_" + info.id + "_DESCRIPTION"), template.requirement_quantity);
                this.SetItemText(go, "Daily_Description", desc, true);

                this.ShowItem(go, "RewardText", !isCompleted, true);
                uint goldReward = rewardTemplate != null ? rewardTemplate.reward_gold : 0;
                uint grogReward = rewardTemplate != null ? rewardTemplate.reward_grog : 0;
                this.SetItemText(go, "Gold_Currency", goldReward.ToString(), true);
                this.SetItemText(go, "Grog_Currency", grogReward.ToString(), true);
                // Only collectible rows add to the totals. For example, with a reward_gold of 50
                // and three collectible tasks, mCollectGolds ends at 150.
                if (showCollectReward)
                {
                    mCollectGolds += goldReward;
                    mCollectGrogs += grogReward;
                }

                this.ShowItem(go, "label_completed", isCompleted, true);
                this.ShowItem(go, "ProgressBarComplete", showCollectReward, true);

				// The bar shows only while the task is in progress. Example: 3 of 5 gives a value
				// of 0.6 and the label "3/5". A requirement of 0 is divided as 1, and Clamp01
				// keeps the value within 0 to 1.
				bool showProgressBar = !isCompleted && info.achieved_quality < template.requirement_quantity;
                UISlider slider = this.GetComponent<UISlider>(go, "BarProgress", true);
                if (slider != null && slider.gameObject != null)
                {
                    slider.gameObject.SetActive(showProgressBar);
                    if (showProgressBar)
                    {
						slider.value = Mathf.Clamp01((float)info.achieved_quality / (template.requirement_quantity > 0 ? (float)template.requirement_quantity : 1f));
                    }
                }
				this.SetItemText(go, "Label_progress", showProgressBar ? info.achieved_quality + "/" + template.requirement_quantity : string.Empty, true);

                // An uncompleted task with zero progress gets the inactive background. Any
                // progress above zero switches it to the active background.
                this.ShowItem(go, "BackgroundInactive", !isCompleted && info.achieved_quality == 0, true);
                this.ShowItem(go, "BackgroundActive", !isCompleted && info.achieved_quality != 0, true);
                this.ShowItem(go, "BackgroundComplete", isCompleted, true);
            }
        }

        public void UpdateView()
        {
            // While the daily bounty tutorial is being shown, the real task list is skipped and a
            // single scripted row is drawn instead.
            if(GuideMgr.Sington().DisplayGuideDailyBounty())
            {
                InGuideBountyUpdateView(true);
            }
            else
            {
                Init(AchievementModel.Sington().mDailyAchievement);
                this.SetItemText("total_collected_gold", mCollectGolds.ToString());
                this.SetItemText("total_collected_grog", mCollectGrogs.ToString());
				this.ShowItem("EmptyText", AchievementModel.Sington().mDailyAchievement.Count == 0);
                this.ShowItem("ActiveButton", mCollectList.Count > 0);
                this.ShowItem("InactiveButton", mCollectList.Count <= 0);
                this.ShowItem("TotalRewardText", mCollectList.Count > 0);
            }
        }

        private void OnButtonClose(GameObject go)
        {
            // Hide is passed as the callback, so the popup closes only after the unload animation.
            PlayAnimation("UIDailyBountyPop_OnUnload", Hide);
        }

        private void OnActiveButtonBackground(GameObject go)
        {
            // During the tutorial, collecting sends the tutorial reward command. The real daily
            // rewards are claimed only outside the tutorial.
            if(GuideMgr.Sington().CanCollectGuideDailyBounty())
            {
                CSAchivevementHelper.Sington().SendMsg(pxprotocol.COMMAND.CMD_C2G_GET_TUTORIAL_REWARD);

                // Local totals and the list are cleared right after the request is sent, without
                // waiting for a reply. This stops a second tap from sending the claim again.
                mCollectList.Clear();
                mCollectGolds = 0;
                mCollectGrogs = 0;
                mHideEffectSeconds = 5;
                this.ShowItem("collect_pearl_effect", false);
                this.ShowItem("collect_pearl_effect", true);

                // After the tutorial reward is claimed, the view switches to the empty layout.
                InGuideBountyUpdateView(false);               
            }
            else
            {
                if (mCollectList.Count > 0)
                {
                    CSAchivevementHelper.Sington().SendMsg(pxprotocol.COMMAND.CMD_C2G_GET_DAILY_ACHIEVEMENT_REWARD);

                    mCollectList.Clear();
                    mCollectGolds = 0;
                    mCollectGrogs = 0;
                    mHideEffectSeconds = 5;
                    this.ShowItem("collect_pearl_effect", false);
                    this.ShowItem("collect_pearl_effect", true);
                }
                else
                {
                    NotificationMgr.Sington().ShowTextContent(StringManager.Sington().GetString("UI_NO_REWARD_TO_COLLECT_NAME"));
                }
            }
        }

        /// <summary>
        /// With going true, draws one scripted tutorial row. With false, clears the grid and shows
        /// the empty state.
        /// </summary>
        private void InGuideBountyUpdateView(bool going)
        {
            mCollectGolds = 0;
            mCollectGrogs = 0;
            mCollectList.Clear();

            if(going)
            {
                if (mList == null || mList.Count != 1)
                {
                    mList = this.InitList("grid", 1);
                }

                if (mList == null) return;

                GameObject go = mList[0];
                if (go == null) return;

                var rewardTemplate = TemplateInfoModel.Sington().GetDailyTaskReward(RoleModel.Sington().BaseLevel);

                bool isCompleted = false;
                bool showCollectReward = false;
                float CompletePercent = 0;
                // Once CurrentGuideId reaches 1202, the scripted row turns collectible with full
                // progress. Before that, it shows an empty bar with the label "0/1".
                if(GuideMgr.Sington().CurrentGuideId >= 1202)
                {
                    isCompleted = false;
                    showCollectReward = true;
                    CompletePercent = 1f;
                }

                this.SetItemText(go, "Daily_Title", StringManager.Sington().GetString("DAILY_ACHIEVEMENT_GUIDE_TITLE"), true);
                string desc = string.Format(StringManager.Sington().GetString("DAILY_ACHIEVEMENT_GUIDE_DESCRIPTION"), 0);
                this.SetItemText(go, "Daily_Description", desc, true);

                this.ShowItem(go, "RewardText", !isCompleted, true);
                uint goldReward = rewardTemplate != null ? rewardTemplate.reward_gold : 0;
                uint grogReward = rewardTemplate != null ? rewardTemplate.reward_grog : 0;
                this.SetItemText(go, "Gold_Currency", goldReward.ToString(), true);
                this.SetItemText(go, "Grog_Currency", grogReward.ToString(), true);
                if (showCollectReward)
                {
                    mCollectGolds += goldReward;
                    mCollectGrogs += grogReward;
                }

                this.ShowItem(go, "label_completed", false, true);
                this.ShowItem(go, "ProgressBarComplete", showCollectReward, true);

                // The bar and the collect marker are mutually exclusive. The bar therefore only
                // ever shows a CompletePercent of 0.
                bool showProgressBar = !showCollectReward;
                UISlider slider = this.GetComponent<UISlider>(go, "BarProgress", true);
                if (slider != null && slider.gameObject != null)
                {
                    slider.gameObject.SetActive(showProgressBar);
                    if (showProgressBar)
                    {
                        slider.value = CompletePercent;
                    }
                }
                this.SetItemText(go, "Label_progress", showProgressBar ? CompletePercent + "/" + 1 : string.Empty, true);

                this.ShowItem(go, "BackgroundInactive", !isCompleted, true);
                this.ShowItem(go, "BackgroundActive", !isCompleted, true);
                this.ShowItem(go, "BackgroundComplete", isCompleted, true);
                this.SetItemText("total_collected_gold", mCollectGolds.ToString());
                this.SetItemText("total_collected_grog", mCollectGrogs.ToString());
                this.ShowItem("EmptyText", false);
                this.ShowItem("ActiveButton", showCollectReward);
                this.ShowItem("InactiveButton", !showCollectReward);
                this.ShowItem("TotalRewardText", showCollectReward);
            }
            else
            {
                mList = InitList("grid", 0);

                this.ShowItem("EmptyText", true);
                this.ShowItem("ActiveButton", false);
                this.ShowItem("InactiveButton", true);
                this.ShowItem("TotalRewardText", true);
            }
        }
    }
}
