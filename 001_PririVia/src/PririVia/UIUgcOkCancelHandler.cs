/*
 * Shows an OK/Cancel frame that follows a world object on screen and reports the player's choice
 * as an event. The data stage ends at once, and opening the frame adds a follow component aimed at
 * Param.objVal using the game and UI cameras. It then wires the two buttons to fire put-confirm or
 * put-cancel events.
 */
using UnityEngine;



namespace PririVia
{
    class UIUgcOkCancelHandler : GuiHandler
    {
        public UIUgcOkCancelHandler()
        {
            mGuiName = FrameDefine.UIUgcOkCancel;
        }

        public override void StartNetData()
        {
            base.StartNetData();

            // Ends the data stage straight after the base step; nothing is fetched.
            EndNetData();
        }

        void EndInitData()
        {
            EndNetData();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();

            InitView();
        }

        void InitView()
        {
            UgcUIFollowBuilding follow_component = mFrame.GameObject.AddComponent<UgcUIFollowBuilding>();
            follow_component.mDest = (FireEngine.FireEntity)Param.objVal;
            follow_component.mMainCamera = Game.Sington().Camera.Camera;
            follow_component.mUICamera = UIManager.Instance.UMCamera;

            FireGui.FireButton ok_button = mFrame.MakeButton("ok_button");
            if (ok_button != null)
            {
                ok_button.RegClickHandler(OnOkBtn);
            }

            // The variable is reused for the cancel button, and each button is wired only if
            // MakeButton returned it.
            ok_button = mFrame.MakeButton("cancel_button");
            if (ok_button != null)
            {
                ok_button.RegClickHandler(OnCancelBtn);
            }
        }

        void OnOkBtn()
        {
            // Param.objVal must also be a UgcBuilding here or the cast throws; its mUgcData goes
            // out with the confirm event.
            UgcBuilding dest = (UgcBuilding)Param.objVal;
            EventMgr.Sington().FireEvent(EventDef.UGC_REAL_PUT_OBJ_OK, dest.mUgcData, null, 0, 0);
        }

        void OnCancelBtn()
        {
            EventMgr.Sington().FireEvent(EventDef.UGC_REAL_PUT_OBJ_CANCEL, null, null, 0, 0);
        }
    }
}
