/*
 * Drives the in-battle HUD. When the frame opens, it takes the BattleFiledNew component from the
 * frame's object, fills the objective labels for a stage, boss-stage, PVP or event battle, and
 * then pushes BATTLE_FIELD_UI_OK. Battle logic then calls the public setters for cooldowns,
 * skills, time, enemy count, waves, multiplier, score and the win popup, which forward to that
 * component. Swipe input arrives through a listener that is bound and unbound in pairs; it loads a
 * trail prefab once and reuses it. A state field sequences the multiplier badge's load, looping
 * idle and unload animations, and a debug panel is looked up lazily and toggled.
 */
using UnityEngine;
using FireEngine;
using System;

namespace PririVia
{
    /// <summary>
    /// 战斗主界面
    /// </summary>
    class UIBattleFieldNewHandler : GuiHandler
    {
        /// <summary>
        /// Localization keys for the three objective lines of each battle type, read through
        /// StringManager in OnOpenFrame.
        /// </summary>
        private string KeyPVEobjcetive1 = "battle_pve_victory_objective1";
        private string KeyPVEobjcetive2 = "battle_pve_victory_objective2";
        private string KeyPVEobjcetive3 = "battle_pve_victory_objective3";
        private string KeyPVEBossobjcetive1 = "battle_pve_boss_victory_objective1";
        private string KeyPVEBossobjcetive2 = "battle_pve_boss_victory_objective2";
        private string KeyPVEBossobjcetive3 = "battle_pve_boss_victory_objective3";
        private string KeyPVPobjcetive1 = "battle_pvp_victory_objective1";
        private string KeyPVPobjcetive2 = "battle_pvp_victory_objective2";
        private string KeyPVPobjcetive3 = "battle_pvp_victory_objective3";
        private string KeyEventobjcetive1 = "battle_event_victory_objective1";
        private string KeyEventobjcetive2 = "battle_event_victory_objective2";
        private string KeyEventobjcetive3 = "battle_event_victory_objective3";
        /// <summary>
        /// Sprite name swapped onto an event chest once it is opened; see OpenEventChestByIndex.
        /// </summary>
        private string openedBox = "HudPostGameStarChestActive";

        /// <summary>
        /// Resolved in OnOpenFrame. Several methods fetch it again from the frame's object when it
        /// is still null.
        /// </summary>
        public BattleFiledNew mBattleFiledScript;
        public int pveMonsterNum;
        public bool timerMissIconShow;
        public int leftEnemyNumber;
        public bool mDebugStsEnabled;

        /// <summary>
        /// Trail instance created from the loaded prefab on the first swipe and reused for every
        /// later swipe.
        /// </summary>
        private GameObject mTrailGameObject;
        /// <summary>
        /// Asset id that FireVersionFile turns into the trail prefab path.
        /// </summary>
        private ulong mSwipeTrailArtId = 5244ul;
        /// <summary>
        /// The latest swipe endpoints, kept in fields so the asynchronous load callback can draw
        /// the swipe that triggered it.
        /// </summary>
        private Vector3 mTrailStartPos = Vector3.zero;
        private Vector3 mTrailStopPos = Vector3.zero;

        private GameObject mTagCurrPlayEffect;
        private string mTagCurrEffectStyle = string.Empty;
        private Vector3 mTagCurrEffectStartPos = Vector3.one;

        /// <summary>
        /// Index i holds the badge for multiplier i + 2, so element 0 is the 2x sprite and element
        /// 8 is the 10x sprite.
        /// </summary>
        private string[] MutipleSprites = new string[]
        {
            "HudBattleMultiplier2x",
            "HudBattleMultiplier3x",
            "HudBattleMultiplier4x",
            "HudBattleMultiplier5x",
            "HudBattleMultiplier6x",
            "HudBattleMultiplier7x",
            "HudBattleMultiplier8x",
            "HudBattleMultiplier9x",
            "HudBattleMultiplier10x"
        };

        /// <summary>
        /// Phases of the multiplier badge: NONE is hidden, LOAD is playing the appear animation,
        /// IDLE is looping, and UNLOAD is playing the disappear animation.
        /// </summary>
        public enum MutipleMarkAnimationState
        {
            NONE,
            LOAD,
            IDLE,
            UNLOAD
        }
        public UIBattleFieldNewHandler()
        {
            // Ties this handler to the battle field frame definition, the same name ShowBattleUI
            // opens.
            mGuiName = FrameDefine.UIBattleFieldNew;
        }

        /// <summary>
        /// Starts at NONE and is reset to NONE by HideMutipleMark, so the first multiplier after
        /// opening plays the load animation.
        /// </summary>
        private MutipleMarkAnimationState mMutipleMarkAnimationState = MutipleMarkAnimationState.NONE;

        private static UIBattleFieldNewHandler mSington = null;
        /// <summary>
        /// Returns null when an instance exists but its frame resources are not ResStatus.OK, so
        /// callers must null-check. Otherwise it returns the last instance set by OnOpenFrame,
        /// which is null before the first open.
        /// </summary>
        public static UIBattleFieldNewHandler Sington()
        {
            if (null != mSington && mSington.Frame.ResStatus != ResStatus.OK)
            {
                return null;
            }

            return mSington;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            // Ends the net-data phase right after starting it, with nothing fetched in between.
            EndNetData();
        }

        public override void BindListener()
        {
            base.BindListener();
            // The same method group is removed in UnBindListener. Binding without that pairing
            // would stack duplicate handlers and draw each swipe more than once.
            InputLogicMgr.Sington().OnFingerSwipeTrack += DisplaySwipeTrail;
        }
        public override void UnBindListener()
        {
            base.UnBindListener();
            InputLogicMgr.Sington().OnFingerSwipeTrack -= DisplaySwipeTrail;
        }
        public override void OnOpenFrame()
        {
            base.OnOpenFrame();
            // Registered here rather than in the constructor, so Sington only returns a handler
            // whose frame has opened.
            mSington = this;

            timerMissIconShow = false;

            mDebugStsEnabled = false;
            // Cleared on every open so SwitchDebugStsDisplay looks the debug node up again in the
            // newly opened frame.
            mDebugStsNode = null;

            mBattleFiledScript = mFrame.GameObject.GetComponent<BattleFiledNew>();
            if (mBattleFiledScript != null)
            {
                // Routes the component's back and pause buttons to this handler's guarded exit and
                // pause logic.
                mBattleFiledScript.OnBackButtonClicked += new Action(this.ExitBattleBtnClicked);
                mBattleFiledScript.OnPauseButtonClicked += new Action(this.PauseBattleBtnClicked);
                mBattleFiledScript.timeLabel.supportEncoding = true;
            }

            if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                // DefeatType values 2 and 3 choose the boss layout with a boss icon. Any other
                // value in stage mode uses the standard layout with monster count and star time.
                if (BattleMgr.Sington().DefeatType == 3u 
                    || BattleMgr.Sington().DefeatType == 2u)
                {
                    mBattleFiledScript.pveBossLabel[0].text = StringManager.Sington().GetUIString(KeyPVEBossobjcetive1);
                    mBattleFiledScript.pveBossLabel[1].text = StringManager.Sington().GetUIString(KeyPVEBossobjcetive2);
                    mBattleFiledScript.pveBossLabel[2].text = StringManager.Sington().GetUIString(KeyPVEBossobjcetive3);
                    mBattleFiledScript.OpenBattleLoginDialog(BATTLE_STYLE_ENUM.PVE_BOSS_BATTLE);

                    // The boss icon id becomes an asset path and then a full bundle path. A null
                    // or empty path is passed to SetItemIcon unchanged.
                    string iconPath = FireVersionFile.Sington().GetAssetByID(StageInfoModel.Sington().bossIconId);
                    if (iconPath != null && iconPath.Length > 0)
                        iconPath = FireResMgr.Sington().GetBundleFileFullPathByName(iconPath);
                    UIManager.Instance.SetItemIcon(iconPath, mBattleFiledScript.pveBossIcon);
                }
                else
                {
                    mBattleFiledScript.pveObjLabel[0].text = StringManager.Sington().GetUIString(KeyPVEobjcetive1);
                    // Removes the "{0}" placeholder from the second objective, because the time is
                    // shown in its own labels instead.
                    string des = StringManager.Sington().GetUIString(KeyPVEobjcetive2).Replace("{0}", string.Empty);
                    // Seconds between the limit and the two-star threshold. For example, a limit
                    // of 180 with a threshold of 60 gives 120.
                    uint score = StageInfoModel.Sington().TimeLimit - StageInfoModel.Sington().TwoStarSec;
                    // Each second is 10,000,000 ticks, so 120 seconds becomes a DateTime 2 minutes
                    // after DateTime.MinValue, and "mm:ss" formats it as "02:00".
                    DateTime time = Convert.ToDateTime(new DateTime(score * 10000000L));
                    string strScore = time.ToString("mm:ss");
                    mBattleFiledScript.pveObjLabel[1].text = des;
                    mBattleFiledScript.pveObjLabel[2].text = StringManager.Sington().GetUIString(KeyPVEobjcetive3);

                    mBattleFiledScript.pveMonsterNum.text = string.Format("X{0}", BattleMgr.Sington().FlagEnemyNumber.ToString());
                    mBattleFiledScript.pveTimeLabel.text = strScore;
                    mBattleFiledScript.pveTimeGetStarLbl.text = strScore;
                    mBattleFiledScript.OpenBattleLoginDialog(BATTLE_STYLE_ENUM.PVE_BATTLE);
                }
            }
            else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_PVP)
            {
                // Keys 1 and 2 go to labels 1 and 2, while key 3 fills label 0.
                mBattleFiledScript.pvpObjLabel[1].text = StringManager.Sington().GetUIString(KeyPVPobjcetive1);
                mBattleFiledScript.pvpObjLabel[2].text = StringManager.Sington().GetUIString(KeyPVPobjcetive2);
                mBattleFiledScript.pvpObjLabel[0].text = StringManager.Sington().GetUIString(KeyPVPobjcetive3);

                mBattleFiledScript.OpenBattleLoginDialog(BATTLE_STYLE_ENUM.PVP_BATTLE);
                // Shows the most gold and grog that can be stolen in this PVP battle.
                mBattleFiledScript.remainGoldLabel.text = PVPRewardMgr.Sington().GetMaxGoldCanSteal().ToString();
                mBattleFiledScript.remainGrogLabel.text = PVPRewardMgr.Sington().GetMaxGrogCanSteal().ToString();
            }
            else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                mBattleFiledScript.OpenBattleLoginDialog(BATTLE_STYLE_ENUM.EVENT_BATTLE);
                // The wave counter starts at "0" and is advanced later through SetCurrentWave.
                mBattleFiledScript.waveNumber.text = "0";
                uint events1 = EventsBattle.Sington().wave1Number;
                uint events2 = EventsBattle.Sington().wave2Number;
                uint events3 = EventsBattle.Sington().wave3Number;
                // Each objective string is formatted with its wave count, and the same counts fill
                // the "{0} Waves" and plain number labels below.
                mBattleFiledScript.eventObjLabel[0].text = string.Format(StringManager.Sington().GetUIString(KeyEventobjcetive1), events1);
                mBattleFiledScript.eventObjLabel[1].text = string.Format(StringManager.Sington().GetUIString(KeyEventobjcetive2), events2);
                mBattleFiledScript.eventObjLabel[2].text = string.Format(StringManager.Sington().GetUIString(KeyEventobjcetive3), events3);

                mBattleFiledScript.eventObjWaveNums[0].text = string.Format("{0} Waves", events1);
                mBattleFiledScript.eventObjWaveNums[1].text = string.Format("{0} Waves", events2);
                mBattleFiledScript.eventObjWaveNums[2].text = string.Format("{0} Waves", events3);

                mBattleFiledScript.eventLabels[0].text = events1.ToString();
                mBattleFiledScript.eventLabels[1].text = events2.ToString();
                mBattleFiledScript.eventLabels[2].text = events3.ToString();
            }

            if (mBattleFiledScript.superSailDescLabel != null)
            {
                mBattleFiledScript.superSailDescLabel.text = StringManager.Sington().GetUIString("display_super_sail_label");
                // The super-sail description is filled now but stays hidden until something else
                // activates it.
                mBattleFiledScript.superSailDescLabel.gameObject.SetActive(false);
            }

            LogicEvent evt = new LogicEvent();
            evt.Event = EventDef.BATTLE_FIELD_UI_OK;
            // Pushed only after every label above is filled, so listeners of BATTLE_FIELD_UI_OK
            // see a populated HUD.
            EventMgr.Sington().PushEvent(evt);

            // Resets the multiplier state and hides the badge, so no badge from a previous battle
            // stays visible.
            HideMutipleMark();

            ShowItem("ObjectivesPopup", true);
            PlayAnimation("UIBattleFieldNew_OnLoad");
        }
        #region callback
        private void OnClickAdventureButtonCallBack(GameObject obj)
        {
            // Clears the battle state before the UGC level starts loading. mInitUI is set first so
            // that level opens the adventure view.
            BattleMgr.Sington().Clear();
            UgcMgr.Sington().mInitUI = FrameDefine.UIAdventureNewView;
            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
        }
        private void OnClickAgainButtonCallBack(GameObject obj)
        {
            // Replays by asking the server to begin the same stage or event again. In any other
            // mode, including PVP, the click does nothing.
            if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_STAGE)
            {
                SendMsgMgr.Sington().SendStageBegin(BattleMgr.Sington().StageId, 0ul);
            }
            else if (BattleMgr.Sington().BattleMode == EnumBattleMode.BATTLE_MODE_EVENT)
            {
                // Event replays also send the current event difficulty, cast to uint.
                SendMsgMgr.Sington().SendEventBegin(BattleMgr.Sington().StageId, (uint)BattleMgr.Sington().EventDifficulty);
            }
        }
        private void OnClickFleetButtonCallBack(GameObject obj)
        {
            BattleMgr.Sington().Clear();
            LoadingProcessManager.Sington().BeforeStartLoading(Game.Sington().LoadUGCLevel);
        }
        #endregion

        /// <summary>
        /// Can run before OnOpenFrame has resolved the component, so it fetches the component on
        /// demand. If it is still missing, the call is dropped.
        /// </summary>
        public void HaveCompleteTask(BATTLE_STYLE_ENUM battleStyle, BATTLE_STAR_STYLE_ENUM starStyle, Vector3 moveFrom)
        {
            if (mBattleFiledScript == null)
            {
                mBattleFiledScript = mFrame.GameObject.GetComponent<BattleFiledNew>();
            }

            if (mBattleFiledScript != null)
            {
                mBattleFiledScript.HaveCompleteTask(battleStyle, starStyle, moveFrom);
            }
        }

        public void OnBattleOver(bool isShow, bool isWin)
        {
            if (!isShow)
            {
                return;
            }
        }

        public void SetPveBossBuildingCount(int grogBuilding, int goldBuilding)
        {
            // Both counts are shown as "X" plus the number, for example 3 gold buildings shows
            // "X3".
            mBattleFiledScript.pveBossGoldBuildNumLbl.text = string.Format("X{0}", goldBuilding);
            mBattleFiledScript.pveBossGrogBuildNumLbl.text = string.Format("X{0}", grogBuilding);
        }

        public void SetPvpBuildingCount(int grogBuilding, int goldBuilding)
        {
            mBattleFiledScript.pvpGoldBuildNumLbl.text = string.Format("X{0}", goldBuilding);
            mBattleFiledScript.pvpGrogBuildNumLbl.text = string.Format("X{0}", grogBuilding);
        }

        public void SetCoolDown(float cooldown)
        {
            // A cooldown at or below 0.01 is replaced by 1. For example, 0 and 0.005 both become
            // 1, while 0.02 is kept.
            if (cooldown <= 0.01f)
            {
                cooldown = 1f;
            }
            mBattleFiledScript.SetCoolDown(cooldown);
        }

        /// <summary>
        /// Applies the same cooldown floor as SetCoolDown. The icon changes only when the skill
        /// exists, the icon id is nonzero and index is 1 or 2 with that icon widget present. Other
        /// indexes still reach the component without an icon.
        /// </summary>
        public void SetManualSkills(int index, bool isExist, float cooldown, uint icon)
        {
            if (cooldown <= 0.01f)
            {
                cooldown = 1f;
            }
            mBattleFiledScript.SetManualSkills(index, isExist, cooldown);
            if (isExist && icon != 0)
            {
                if (index == 1 && mBattleFiledScript.skillIcon1 != null)
                {
                    string path = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(icon);
                    UIManager.Instance.SetItemIcon(path, mBattleFiledScript.skillIcon1);
                }
                else if (index == 2 && mBattleFiledScript.skillIcon2 != null)
                {
                    string path = FireResMgr.Sington().GetBundleFileFullPathFromAssetId(icon);
                    UIManager.Instance.SetItemIcon(path, mBattleFiledScript.skillIcon2);
                }
            }
        }

        public void SetSkillEnergy(int current, int max)
        {
            if (mBattleFiledScript != null)
            {
                // Float division gives the fill fraction, so 3 of 10 gives 0.3. Integer division
                // would give 0 for any current below max.
                mBattleFiledScript.skillPointSlider.value = (float)current / (float)max;
                mBattleFiledScript.skillPointNumber.text = current.ToString();
            }
        }

        public void SetGlobalSkillEnableStatus(bool flag)
        {
            if (mBattleFiledScript != null)
            {
                mBattleFiledScript.SetGlobalSkillEnableStatus(flag);
            }
        }

        public void PlayCoolDown(int index)
        {
            if(mBattleFiledScript != null)
            {
                mBattleFiledScript.ResetCoolDownTimer(index);
            }
        }

        public void SetCoolDownPause(bool flag)
        {
            if (mBattleFiledScript != null)
            {
                mBattleFiledScript.SetCoolDownPause(flag);
            }
        }

        public void StopCoolDown()
        {
            if (mBattleFiledScript != null)
            {
                mBattleFiledScript.ClearCoolDownTimer();
            }
        }

        public void SetTimerMiss()
        {
            // Only raises the flag. OnOpenFrame clears it again.
            timerMissIconShow = true;
        }

        #region swipe trail
        /// <summary>
        /// On the first swipe, the prefab is requested asynchronously and drawn in
        /// OnTrackTrailLoad. Later swipes reuse the existing instance right away. A null or empty
        /// prefab path loads nothing.
        /// </summary>
        private void DisplaySwipeTrail(Vector3 startPos, Vector3 endPos)
        {
            mTrailStartPos = startPos;
            mTrailStopPos = endPos;

            if (mTrailGameObject == null)
            {
                string prefPath = FireVersionFile.Sington().GetAssetByID(mSwipeTrailArtId);
                if (null != prefPath && !prefPath.Equals(string.Empty))
                {
                    FireResMgr.Sington().GetAsset(prefPath, OnTrackTrailLoad);
                }
            }
            else
            {
                DisplaySwipeTrailPath();
            }
        }

        private void OnTrackTrailLoad(string resName, UnityEngine.Object go)
        {
            if (null == go)
            {
                return;
            }

            // Instantiates a copy of the loaded asset. The stored endpoints are those of the swipe
            // that is current when the load finishes.
            mTrailGameObject = Global.Instantiate(go) as GameObject;
            if (null != mTrailGameObject)
            {
                DisplaySwipeTrailPath();
            }
        }

        private void DisplaySwipeTrailPath()
        {
            // Fetches the component on demand, and only when the frame and its object exist.
            if (mBattleFiledScript == null && mFrame != null && mFrame.GameObject != null)
            {
                mBattleFiledScript = mFrame.GameObject.GetComponent<BattleFiledNew>();
            }

            if (mBattleFiledScript != null)
            {
                // The trail is parented under HandingRoot, so the swipe positions are used as
                // local coordinates of that root.
                mTrailGameObject.transform.parent = mBattleFiledScript.HandingRoot.transform;
                mTrailGameObject.transform.localScale = new Vector3(1.2f, 1.2f, 1f);
                mTrailGameObject.transform.localPosition = mTrailStartPos;
                Vector3 temp = mTrailStopPos - mTrailStartPos;
                // Whatever the swipe length, the end point is set 300 units from the start along
                // the swipe direction. For example, start (0,0,0) and end (30,40,0) give direction
                // (0.6,0.8,0) and a new end of (180,240,0). If start and end are equal, normalized
                // yields zero and the end equals the start.
                temp = temp.normalized * 300;
                // Overwrites the stored stop position with the rescaled one.
                mTrailStopPos = mTrailStartPos + temp;
                mBattleFiledScript.DisplaySwipeTrailPath(mTrailGameObject, mTrailStartPos, mTrailStopPos);
            }
        }
        #endregion

        private void OnRefLoadFinishCallBack(string name, UnityEngine.GameObject go)
        {
            if (null == go)
            {
                return;
            }

            // Unlike the trail, the passed object is used directly rather than instantiated.
            mTagCurrPlayEffect = go;

            if (mBattleFiledScript == null)
            {
                mBattleFiledScript = mFrame.GameObject.GetComponent<BattleFiledNew>();
            }

            if (mBattleFiledScript != null)
            {
                mTagCurrPlayEffect.transform.parent = mBattleFiledScript.HandingRoot.transform;
                mTagCurrPlayEffect.transform.localScale = new Vector3(1f, 1f, 1f);
                // Placed at mTagCurrEffectStartPos, the same position handed to PlayCollectEffect
                // below.
                mTagCurrPlayEffect.transform.localPosition = mTagCurrEffectStartPos;

                Transform tempTrans;
                tempTrans = UIManager.FindNode(mTagCurrPlayEffect.transform, "Rotate");
                if (null != tempTrans)
                {
                    // Scales the child nodes named "Rotate" and "GameObject" by 10 on every axis.
                    // A missing child is skipped.
                    tempTrans.localScale = new Vector3(10, 10, 10);
                }

                tempTrans = UIManager.FindNode(mTagCurrPlayEffect.transform, "GameObject");
                if (null != tempTrans)
                {
                    tempTrans.localScale = new Vector3(10, 10, 10);
                }

                tempTrans = UIManager.FindNode(mTagCurrPlayEffect.transform, "SkillPickupParticle");
                if (null != tempTrans)
                {
                    // Hides the pickup particle child when it exists.
                    tempTrans.gameObject.SetActive(false);
                }

                FireAutoDestroyComponent autoDestroy = mTagCurrPlayEffect.AddComponent<FireAutoDestroyComponent>();
                if (null != autoDestroy)
                {
                    // The added component is given a lifetime of 1.5, so the effect does not need
                    // to be removed by hand.
                    autoDestroy.mLifeTime = 1.5f;
                }

                mBattleFiledScript.PlayCollectEffect(mTagCurrPlayEffect, mTagCurrEffectStartPos, mTagCurrEffectStyle);
            }
        }

        public void SetObjectivesVisible()
        {
            mBattleFiledScript.objectiveNode.SetActive(true);
        }

        public void SetStartGameStatus(bool isShow)
        {

        }

        public void SetTime(string time, bool flash)
        {
            mBattleFiledScript.SetClockTime(time, flash);
        }

        private void PauseBattleBtnClicked()
        {
            // Pausing is allowed only when the battle is not already paused and the battle timer
            // is not running. Otherwise the UI error sound plays.
            if (!BattleInfoModel.Sington().IsBattleInPause() && 
                !BattleMgr.Sington().IsBattleTimerRunning())
            {
                AUIManager.Sington().Show(FrameDefine.UIPauseView, true);
                // In PVP the pause view opens, but the battle is not marked as paused.
                if (BattleMgr.Sington().BattleMode != EnumBattleMode.BATTLE_MODE_PVP)
                {
                    BattleInfoModel.Sington().isBattlePaused = true;
                }
            }
            else
            {
                AudioManager.Sington().PlaySoundByType(AudioManager.AUDIO_TYPE.UI_ERROR);
            }
        }

        private void ExitBattleBtnClicked()
        {
            // Uses the same guard as pausing, but a rejected click makes no sound.
            if (!BattleInfoModel.Sington().IsBattleInPause() &&
                !BattleMgr.Sington().IsBattleTimerRunning())
            {
                string title = StringManager.Sington().GetUIString("retreat_confirm_dialog_title");
                string msg = StringManager.Sington().GetUIString("retreat_confirm_dialog_msg");
                string ok = StringManager.Sington().GetUIString("retreat_confirm_ok");
                string cancel = StringManager.Sington().GetUIString("retreat_confirm_cancel");
                // ConfirmExitBattle receives the chosen button's text.
                UIProptDialogHandler.OpenDialog(msg, title, ConfirmExitBattle, ok, cancel);
            }
        }

        private void ConfirmExitBattle(string str)
        {
            // The choice is matched against the same localized "ok" text given to the dialog, so
            // cancel or any other reply does nothing.
            string ok = StringManager.Sington().GetUIString("retreat_confirm_ok");
            if (str.Equals(ok))
            {
                LogicEvent evt = new LogicEvent();
                evt.Event = EventDef.MANUAL_EXIT_BATTLE;
                // Exiting is requested by event; this handler does not tear the battle down
                // itself.
                EventMgr.Sington().PushEvent(evt);
            }
        }

        /// <summary>
        /// Fills the victory popup with the given timer value and localized text. The title goes to
        /// the back and front labels when they exist.
        /// </summary>
        public void OpenStageWinPopup(uint timer)
        {
            if (mBattleFiledScript != null)
            {
                string msg = StringManager.Sington().GetUIString("battle_end_desc_label");
                string title = StringManager.Sington().GetUIString("battle_end_title_label");

                mBattleFiledScript.battleEndTimerLabel.text = timer.ToString();
                mBattleFiledScript.battleEndDescLabel.text = msg;
                if (mBattleFiledScript.battleEndTitleLabelBack != null)
                {
                    mBattleFiledScript.battleEndTitleLabelBack.text = title;
                }

                if (mBattleFiledScript.battleEndTitleLabelFront != null)
                {
                    mBattleFiledScript.battleEndTitleLabelFront.text = title;
                }

                // Disables the pause button's UIButton so the battle cannot be paused while the
                // victory popup is up.
                UIButton buttonScript = mBattleFiledScript.mPauseButton.GetComponent<UIButton>();
                if (buttonScript != null)
                {
                    buttonScript.enabled = false;
                }

                mBattleFiledScript.winStagePopupNode.SetActive(true);
                PlayAnimation("UIBattleFieldNew_Victory_OnLoad");
            }
        }

        public void UpdateStageWinPopupTimer(uint timer)
        {
            // Refreshes the countdown on the popup opened by OpenStageWinPopup, once the label
            // exists.
            if (mBattleFiledScript != null && mBattleFiledScript.battleEndTimerLabel != null)
            {
                mBattleFiledScript.battleEndTimerLabel.text = timer.ToString();
            }
        }

        public void ShowEnemyNumber(int number)
        {
            // The count is stored even when the component is missing, and is written to both the
            // HUD and the stage objective labels as "x" plus the number.
            leftEnemyNumber = number;
            if (mBattleFiledScript != null)
            {
                mBattleFiledScript.leftEnemyNumberLabel.text = string.Format("x{0}", number);
                mBattleFiledScript.pveMonsterLeftLbl.text = string.Format("x{0}", number);
            }
        }

        public void SetMutipleMarkAndScore(int markIndex, int score)
        {
            if (null == mBattleFiledScript)
                return;

            if (null != mBattleFiledScript.mutipleMark)
            {
                // The multiplier is mapped to a sprite index, so 4 becomes index 2, the 4x sprite.
                // Values below 2 or above 10 fall outside the array and unload the badge.
                int markInd = markIndex - 2; // sprite 2x index start at 0
                if (markInd >= 0 && markInd < MutipleSprites.Length)
                {
                    mBattleFiledScript.mutipleMark.gameObject.SetActive(true);
                    mBattleFiledScript.mutipleMark.spriteName = MutipleSprites[markInd];
                    // While idling, a new multiplier restarts the idle loop with the new sprite.
                    // In any other state the load animation is requested, which does nothing if it
                    // is already loading.
                    if (mMutipleMarkAnimationState == MutipleMarkAnimationState.IDLE)
                    {
                        MutipleMarkIdle();
                    }
                    else
                    {
                        MutipleMarkLoad();
                    }
                }
                else
                {
                    MutipleMarkUnload();
                }
            }

            // The score is updated even when there is no multiplier badge.
            mBattleFiledScript.scoreLable.text = score.ToString();
        }
        private void MutipleMarkLoad()
        {
            // The guard stops a load already in progress from restarting. When the load ends, its
            // callback moves the badge into the idle loop.
            if (mMutipleMarkAnimationState != MutipleMarkAnimationState.LOAD)
            {
                mMutipleMarkAnimationState = MutipleMarkAnimationState.LOAD;
                PlayAnimation("UIBattleFieldNew_OnMultiplierLoad", MutipleMarkIdle);
            }
        }
        private void MutipleMarkIdle()
        {
            // The idle animation passes itself as its callback, so it loops while the state stays
            // IDLE. Once unload or hide changes the state, the next callback stops the loop.
            if (mMutipleMarkAnimationState == MutipleMarkAnimationState.LOAD || mMutipleMarkAnimationState == MutipleMarkAnimationState.IDLE)
            {
                mMutipleMarkAnimationState = MutipleMarkAnimationState.IDLE;
                PlayAnimation("UIBattleFieldNew_OnMultiplierIdle", MutipleMarkIdle);
            }
        }

        private void MutipleMarkUnload()
        {
            // Unloading starts only from IDLE. When the unload animation ends, HideMutipleMark
            // hides the badge and resets the state to NONE.
            if (mMutipleMarkAnimationState == MutipleMarkAnimationState.IDLE)
            {
                mMutipleMarkAnimationState = MutipleMarkAnimationState.UNLOAD;
                PlayAnimation("UIBattleFieldNew_OnMultiplierUnload", HideMutipleMark);
            }
        }

        public void HideMutipleMark()
        {
            // The state is reset even when the component or badge is missing, so the next
            // multiplier starts from the load animation.
            mMutipleMarkAnimationState = MutipleMarkAnimationState.NONE;
            if (null != mBattleFiledScript && null != mBattleFiledScript.mutipleMark)
            {
                mBattleFiledScript.mutipleMark.gameObject.SetActive(false);
            }
        }

        public void SetCurrentWave(int waveNum)
        {
            if (mBattleFiledScript != null)
            {
                mBattleFiledScript.waveNumber.text = waveNum.ToString();
            }
        }

        public void OpenEventChestByIndex(int index)
        {
            if (mBattleFiledScript != null)
            {
                // index is 1-based: chest 1 updates element 0. The opened sprite is set and the
                // count label turns white.
                mBattleFiledScript.eventBoxes[index - 1].spriteName = openedBox;
                mBattleFiledScript.eventLabels[index - 1].color = Color.white;
            }
        }

        /// <summary>
        /// The battle type travels to the opened view as intVal1 of the ViewParam.
        /// </summary>
        public static void ShowBattleUI(UIBattleType type)
        {
            ViewParam param = new ViewParam();
            param.intVal1 = (int)type;
            UIManager.Instance.OpenView(FrameDefine.UIBattleFieldNew, param);
        }

        public void RefreshBattleUI()
        {
            // Shows the battle screen, the timer node and the time label together.
            ShowItem("BattleScreen", true);
            mBattleFiledScript.TimerNode.SetActive(true);
            mBattleFiledScript.timeLabel.gameObject.SetActive(true);
        }

        public override void HandleEvent(EventDef ev, LogicEvent le)
        {
           
        }

        public void StartPreBattleReady()
        {
            if (mBattleFiledScript != null)
            {
                mBattleFiledScript.StartPreBattleReady();
            }
        }

		#region DebugStsNode
		private GameObject mDebugStsNode = null;
        private UILabel mLine1Label = null;
        private UILabel mLine2Label = null;
        private UILabel mLine3Label = null;
        private UILabel mLine4Label = null;
        private UILabel mLine5Label = null;
        private UILabel mLine6Label = null;
        public void SetFleetStatusInfo(string[] info)
        {
            if (mDebugStsEnabled && info != null && info.Length >= 5)
            {
                if (mLine1Label != null) mLine1Label.text = info[0];
                if (mLine2Label != null) mLine2Label.text = info[1];
                if (mLine3Label != null) mLine3Label.text = info[2];
                if (mLine4Label != null) mLine4Label.text = info[3];
                if (mLine5Label != null) mLine5Label.text = info[4];
            }
        }
        /// <summary>
        /// The node is looked up on the first toggle after each open. The enabled flag is flipped
        /// even when no node is found, and only the visibility of a found node follows it.
        /// </summary>
        public void SwitchDebugStsDisplay()
        {
            if (mDebugStsNode == null)
            {
                GetDebugStsNode();
            }
            mDebugStsEnabled = !mDebugStsEnabled;
            if (mDebugStsNode != null)
                mDebugStsNode.SetActive(mDebugStsEnabled);
        }
        private void GetDebugStsNode()
        {
            // The line labels are searched for across the whole frame, not only under
            // DebugStsNode. They are looked up only when that node exists.
            Transform tempTrans = UIManager.FindNode(Frame.GameObject.transform, "DebugStsNode");
            if (tempTrans != null)
            {
                mDebugStsNode = tempTrans.gameObject;
                tempTrans = UIManager.FindNode(Frame.GameObject.transform, "line1_label");
                if (tempTrans != null)
                {
                    mLine1Label = tempTrans.gameObject.GetComponent<UILabel>();
                }
                tempTrans = UIManager.FindNode(Frame.GameObject.transform, "line2_label");
                if (tempTrans != null)
                {
                    mLine2Label = tempTrans.gameObject.GetComponent<UILabel>();
                }
                tempTrans = UIManager.FindNode(Frame.GameObject.transform, "line3_label");
                if (tempTrans != null)
                {
                    mLine3Label = tempTrans.gameObject.GetComponent<UILabel>();
                }
                tempTrans = UIManager.FindNode(Frame.GameObject.transform, "line4_label");
                if (tempTrans != null)
                {
                    mLine4Label = tempTrans.gameObject.GetComponent<UILabel>();
                }
                tempTrans = UIManager.FindNode(Frame.GameObject.transform, "line5_label");
                if (tempTrans != null)
                {
                    mLine5Label = tempTrans.gameObject.GetComponent<UILabel>();
                }
                tempTrans = UIManager.FindNode(Frame.GameObject.transform, "line6_label");
                if (tempTrans != null)
                {
                    mLine6Label = tempTrans.gameObject.GetComponent<UILabel>();
                }

                // Clears all six lines, so the panel starts empty until SetFleetStatusInfo writes
                // to it.
                mLine1Label.text = "";
                mLine2Label.text = "";
                mLine3Label.text = "";
                mLine4Label.text = "";
                mLine5Label.text = "";
                mLine6Label.text = "";
            }
        }
        #endregion 
    }
}
