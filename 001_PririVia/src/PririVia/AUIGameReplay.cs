/*
 * Drives the replay HUD. Static names and initData, set before the view awakes, are copied into
 * labels in Awake. OnEnable binds to the first replay held by ReplayManager and shows its speed.
 * Update then shows the remaining battle time every frame. Buttons cycle the speed, toggle pause,
 * or end the replay through Game. The two public Update overloads apply replay events for currency
 * totals and earned stars.
 */
using UnityEngine;
using PririVia;

namespace PririVia
{
    public class AUIGameReplay : AUIHandler 
    {
		/// <summary>
		/// Static so callers can set them before the view exists. They are only read in Awake, so
		/// later changes show only after the next Awake.
		/// </summary>
		public static string attackerName = string.Empty;
		public static string defenderName = string.Empty;

        public static ReplayEventGoldGrog initData;

        private UILabel mSpeedUp;
        private UILabel mTimeLabel;
        private Replay mReplay;

        protected override void Awake()
        {
            base.Awake();

            mSpeedUp = GetComponent<UILabel>("SpeedUpLabel");
            mTimeLabel = GetComponent<UILabel>("TimeLabel");

            RegisterButtonClick("ButtonBack", OnButtonBack);
            RegisterButtonClick("ButtonSpeedUp", OnButtonSpeedUp);
            RegisterButtonClick("ButtonPause", OnButtonPause);
			SetItemText("AttackerName", attackerName);
			SetItemText("DefenderName", defenderName);

            if (initData != null)
            {
                Update(initData);
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Only the first replay in the list is used. A null list leaves mReplay null, which
            // turns Update and the speed and pause buttons into no-ops.
            mReplay = ReplayManager.Instance().list != null ? ReplayManager.Instance().list[0] : null;
            if (mSpeedUp != null && mReplay != null)
            {
                // The ratio is truncated for display, e.g. 2.0 shows as "2X".
                mSpeedUp.text = (int)mReplay.speedRatio + "X";
            }
        }

        protected override void Update()
        {
            base.Update();
            if (mReplay == null)
            {
                return;
            }

            // Worked example: endBattleSeconds 150 and passedSeconds 62.5 leave 87.5, so minutes =
            // 1 and seconds = 27, shown as "1M 27S". Below a minute only seconds are shown, e.g.
            // "45S".
            float remainingSeconds = mReplay.endBattleSeconds - mReplay.passedSeconds;

            int minutes = (int)(remainingSeconds / 60.0f);
            int seconds = (int)(remainingSeconds - (minutes * 60));

            if (mTimeLabel != null)
            {
                if (minutes > 0)
                {
                    mTimeLabel.text = minutes + "M " + seconds + "S";
                }
                else
                {
                    mTimeLabel.text = seconds + "S";
                }
            }
        }

        void OnButtonBack(GameObject go)
        {
            PririVia.Game.Sington().OnReplayFinish();
        }

        void OnButtonSpeedUp(GameObject go)
        {
            if (mReplay == null)
            {
                return;
            }
            // Adding 0.1 keeps a value like 1.999 from truncating to 1. The speed then doubles,
            // 1→2→4, and anything over 4 wraps to 1, so 4 gives 8 and becomes 1.
            int curSpeed = (int)(mReplay.speedRatio + 0.1f);
            curSpeed *= 2;

            if (curSpeed > 4)
            {
                curSpeed = 1;
            }
            mReplay.speedRatio = curSpeed;
            if (mSpeedUp != null)
            {
                mSpeedUp.text = curSpeed + "X";
            }
            // Changing speed also resumes a paused replay.
            mReplay.pause = false;
        }

        void OnButtonPause(GameObject go)
        {
            if (mReplay == null)
            {
                return;
            }
            mReplay.pause = !mReplay.pause;
        }

        /// <summary>
        /// Named like the per-frame Update but takes event data. Awake also calls it with initData
        /// so the currency labels are filled before the first event arrives.
        /// </summary>
        public void Update(ReplayEventGoldGrog data)
        {
            if (null != data)
            {
                SetItemText("AvailableGold_Currency", data.remainGold.ToString());
                SetItemText("AvailableGrog_Currency", data.remainGrog.ToString());

                SetItemText("GainedGold_Currency", data.pickUpGold.ToString());
                SetItemText("GainedGrog_Currency", data.pickUpGrog.ToString());
            }
        }

        public void Update(ReplayEventStar data)
        {
            if (null != data)
            {
                // The event index is zero-based while the items are named from 1, so index 0 shows
                // "star1". Stars are only ever shown here, never hidden.
                ShowItem("star" + (data.index + 1), true);
            }
        }
    }
}
