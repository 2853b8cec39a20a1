using UnityEngine;

namespace PririVia
{
    /// <summary>
    /// Turns the player's swipes in battle into fleet headings. A press and release further apart
    /// than the swipe threshold is a swipe: listeners of OnFingerSwipeTrack get its screen start
    /// and end (the battle view draws the trail), and the fleet turns to the swipe's main axis.
    /// </summary>
    public class InputLogicMgr
    {
        // Shorter drags are taps, handled by BattleTap.
        private const float SWIPE_MIN_PIXELS = 30f;

        private static InputLogicMgr mInstance = null;

        public static InputLogicMgr Sington()
        {
            if (mInstance == null)
            {
                mInstance = new InputLogicMgr();
            }
            return mInstance;
        }

        public delegate void SwipeTrackDelegate(Vector3 startPos, Vector3 endPos);
        public SwipeTrackDelegate OnFingerSwipeTrack;

        private bool mPressed = false;
        private Vector3 mPressPos;

        public void Init()
        {
            mPressed = false;
        }

        public void Update()
        {
            if (Game.Sington().GameStatus != GameStatus.BATTLE_BEGIN)
            {
                mPressed = false;
                return;
            }

            if (Input.GetMouseButtonDown(0))
            {
                mPressed = true;
                mPressPos = Input.mousePosition;
            }
            else if (mPressed && !Input.GetMouseButton(0))
            {
                mPressed = false;
                OnSwipe(mPressPos, Input.mousePosition);
            }
        }

        private void OnSwipe(Vector3 startPos, Vector3 endPos)
        {
            Vector3 delta = endPos - startPos;
            if (delta.magnitude < SWIPE_MIN_PIXELS)
            {
                return;
            }

            if (OnFingerSwipeTrack != null)
            {
                OnFingerSwipeTrack(startPos, endPos);
            }

            FleetController fleet = ActorCtrlMgr.Sington().FleetCtrl;
            if (fleet == null)
            {
                return;
            }
            // Screen x runs along world x and screen y along world z; only the main axis counts.
            Vector3 worldDir = Mathf.Abs(delta.x) >= Mathf.Abs(delta.y)
                ? new Vector3(delta.x > 0 ? 1f : -1f, 0f, 0f)
                : new Vector3(0f, 0f, delta.y > 0 ? 1f : -1f);
            fleet.OnGestureDirectionChange(Global.VectorToDirEnum(worldDir));
        }
    }
}
