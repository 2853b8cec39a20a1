/*
 * Keeps the battle score and a kill-streak multiplier in one lazily created shared instance. Init
 * resets both and reads the streak cap and time window from config. StreakCountChanged applies
 * each score change, and Update adds BattleMgr's frame time and ends a streak once the window
 * passes with no streak-adding event. Every change is pushed to the battle UI and recorded as a
 * replay event.
 */
namespace PririVia
{
    using FireEngine;
    using UnityEngine;

    // This Class is Singleton.

    internal class ScoreAndStreaks : EventHandler
    {
        private static ScoreAndStreaks mSington = null;
        public static ScoreAndStreaks Sington()
        {
            if (mSington == null)
            {
                mSington = new ScoreAndStreaks();
            }

            return mSington;
        }

        /// <summary>
        /// Defaults used when the configured cap or window is zero: a streak of at most 10, renewed
        /// within 8 seconds.
        /// </summary>
        private int mMaxStreak = 10;
        private float mInterval = 8.0f;

        private int mBattleScore;

        /// <summary>
        /// The empty default lambda lets the delegate be invoked without subscribers and without a
        /// null check.
        /// </summary>
        public System.Action NotifyTriggerSuperSkill = () =>
        {
        };

        private float mTimeCount;

        public bool canDropSuperSailPickup = false;

        private int mStreakCount;
        public int BattleScore
        {
            get
            {
                return this.mBattleScore;
            }
        }

        public int StreakCount
        {
            get
            {
                return this.mStreakCount;
            }
        }

        public void Init()
        {
            this.BindListener();

            this.mBattleScore = 0;
            this.mStreakCount = 0;
            this.mTimeCount = 0.0f;

            if (TemplateInfoModel.Sington().UniversalDataConfig.kill_streak_streak_max > 0)
            {
                this.mMaxStreak = (int)TemplateInfoModel.Sington().UniversalDataConfig.kill_streak_streak_max;
            }

            if (TemplateInfoModel.Sington().UniversalDataConfig.kill_streak_streak_time > 0)
            {
                this.mInterval = (float)TemplateInfoModel.Sington().UniversalDataConfig.kill_streak_streak_time;
            }

            this.RefreshBattleUI();
        }

        public void Update()
        {
            this.mTimeCount += BattleMgr.Sington().FrameDeltaTime;

            // Clearing a streak resets the timer; with no streak the timer keeps growing, so the
            // next streak-adding event restarts the streak at 1.
            if (this.mTimeCount > this.mInterval)
            {
                ClearStreak();
            }
        }

        public void ClearStreak()
        {
            if (this.mStreakCount > 0)
            {
                this.mStreakCount = 0;
                this.mTimeCount = 0.0f;

                this.RefreshBattleUI();
            }
        }

        /// <summary>
        /// Applies a score change and updates the streak count.
        /// </summary>
        public void StreakCountChanged(int score, bool ifAddStreakCount)
        {
            // No score or streak change is applied while BattleMgr.mPayForResumeInstage is set.
            if(BattleMgr.Sington().mPayForResumeInstage)
            {
                return;
            }

            if (score >= 0)
            {
                

                // At the cap the count stays the same, but the timer below still restarts, so the
                // top multiplier is kept. Reaching the cap sets canDropSuperSailPickup.
                if (this.mStreakCount < this.mMaxStreak && ifAddStreakCount)
                {
                    if (this.mTimeCount <= this.mInterval)
                    {
                        this.mStreakCount++;
                    }
                    else
                    {
                        this.mStreakCount = 1;
                    }

                    if(this.mStreakCount == this.mMaxStreak)
                    {
                        this.canDropSuperSailPickup = true;
                    }
                }

                if (ifAddStreakCount)
                {
                    this.mTimeCount = 0.0f;
                }

                // The current streak multiplies the score even when this call adds no streak: with
                // a streak of 3, a score of 10 adds 30, and with no streak it adds 10.
                this.mBattleScore += this.mStreakCount == 0 ? score : score * this.mStreakCount;
            }
            else
            {
                // Negative changes are not multiplied and the total is floored at 0, so 5 plus -8
                // gives 0.
                this.mBattleScore += score;

                if (this.mBattleScore < 0)
                {
                    this.mBattleScore = 0;
                }
            }

            this.RefreshBattleUI();
        }

        /// <summary>
        /// Refreshs the streak count UI and total number of doubloons UI in the battle.
        /// </summary>
        private void RefreshBattleUI()
        {
            if (UIBattleFieldNewHandler.Sington() != null)
            {
                UIBattleFieldNewHandler.Sington().SetMutipleMarkAndScore(this.mStreakCount, this.mBattleScore);
            }

            // The replay record is written only when a fleet controller exists, and it is keyed by
            // that controller's client id.
            if (ActorCtrlMgr.Sington().FleetCtrl != null)
            {
                ReplayStreamRecord.Instance().Add(
                    ActorCtrlMgr.Sington().FleetCtrl.GetClientID(), new ReplayEventBattleScore(this.mBattleScore));
            }
        }

        #region Event

        private void BindListener()
        {
        }

        private void UnBindListener()
        {
        }

        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
        }

        #endregion Event

        public void OnBattleEnded()
        {        
        }
    }
}
