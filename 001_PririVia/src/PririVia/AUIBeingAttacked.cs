/*
 * Shows a three-minute "under attack" countdown panel, measured from a server-time start stamp
 * shared through Game. Enabling the panel works out the seconds left and hides the main game view.
 * Update shows the whole minutes remaining. When time runs out, or the close button is pressed,
 * the panel hides itself and reopens the main view.
 */
using UnityEngine;

namespace PririVia
{
    public class AUIBeingAttacked : AUIHandler
    {
        private UILabel mTime;

        private float mLeftSeconds = 0;

        protected override void Awake()
        {
            base.Awake();
            SetViewMode(ViewMode.loadingUI);
            mTime = GetComponent<UILabel>("Label4");
            SetItemText("Label1", StringManager.Sington().GetString("UI_BEING_ATTACKED_LABEL1_NAME"));
            SetItemText("Label2", StringManager.Sington().GetString("UI_BEING_ATTACKED_LABEL2_NAME"));
            SetItemText("Label3", StringManager.Sington().GetString("UI_BEING_ATTACKED_LABEL3_NAME"));

            RegisterButtonClick("button_close", OnButtonClose);          
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // uint.MaxValue marks an unset start, so the 180-second window begins at the current
            // server time.
            if(Game.Sington().attacked_start_time == uint.MaxValue)
            {
                Game.Sington().attacked_start_time = Game.Sington().GetServerTime();
            }
            
            if(Game.Sington().attacked_start_time + 180 <= Game.Sington().GetServerTime())
            {
                Show(false);
            }
            else
            {
                // The unsigned subtraction cannot wrap here, because this branch runs only while
                // start plus 180 is later than now.
                mLeftSeconds = Game.Sington().attacked_start_time + 180 - Game.Sington().GetServerTime();
                UIManager.Instance.HideView(FrameDefine.UIGameMain, "UIGameMainView_OnUnload");
            }
            // Clearing the stamp to 0 makes a later enable without a fresh stamp find the window
            // already over.
            Game.Sington().attacked_start_time = 0;
        }

        protected override void Update()
        {
            if (mLeftSeconds > 0)
            {
                // Rounds up to whole minutes: 61 seconds gives (61+59)/60 = 2, and the clamp keeps
                // the shown value between 1 and 3.
                int time = (int)((mLeftSeconds + 59f) / 60f);
                time = Mathf.Clamp(time, 1, 3);
                mTime.text = string.Format(StringManager.Sington().GetString("UI_BEING_ATTACKED_LABEL4_NAME"), time);
                mLeftSeconds -= Time.deltaTime;
            }

            // This is a separate check, so the panel closes on the same frame the countdown
            // reaches zero.
            if (mLeftSeconds <= 0)
            {
                Show(false);
                UIManager.Instance.OpenView(FrameDefine.UIGameMain, null);
            }
        }

        private void OnButtonClose(GameObject go)
        {
            Show(false);            
            UIManager.Instance.OpenView(FrameDefine.UIGameMain, null);
        }
    }
}
