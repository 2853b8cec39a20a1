/*
 * Shows the between-waves banner of an event battle. SetFinishedWave shows the finished-wave text
 * and starts a timer whose interval is the total time divided by maxNumber. Each tick in
 * ShowCountingDown raises one counter that first waits out the delay, then shows the prepare text
 * and numbered countdown sprites, then GO. After that it plays the unload animation, hides the
 * view and starts the next wave. currentStatus follows these steps and returns to Default at the
 * end.
 */
using System;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    class UIEventNotifyHandler : GuiHandler
    {
        public UIEventNotifyHandler()
        {
            mGuiName = FrameDefine.UIEventNotify;
        }

        private static UIEventNotifyHandler mSington = null;
        public static UIEventNotifyHandler Sington()
        {
            if (mSington != null && mSington.Frame.ResStatus != FireEngine.ResStatus.OK)
            {
                return null;
            }
            return mSington;
        }

        public override void StartNetData()
        {
            base.StartNetData();
            EndInitData();
        }

        private void EndInitData()
        {
            this.EndNetData();
        }

        public override void BindListener()
        {
            base.BindListener();

        }

        public override void UnBindListener()
        {
            base.UnBindListener();
        }

        public override void OnOpenFrame()
        {
            base.OnOpenFrame();

            mSington = this;
            // Takes the first UILabel and the first UISprite found under the frame as the notice
            // text and the countdown image.
            noticeLbl = mFrame.GameObject.GetComponentInChildren<UILabel>();
            noticeLbl.text = String.Empty;

            counterSprite = mFrame.GameObject.GetComponentInChildren<UISprite>();
            counterSprite.enabled = false;

            //显示精彩的场景
            PlayAnimation("UIEventNotifyView_OnLoad");
        }


        private UILabel noticeLbl;
        private UISprite counterSprite;

        /// <summary>
        /// Set to 1 by SetFinishedWave and raised by one on each unpaused tick; compared with
        /// delayNumber and maxNumber to choose the step.
        /// </summary>
        private int countNumber = 1; //倒计时始终的数字
        private int maxNumber = 9;  // 倒计时的最大数字：在美术资源文件里面，图片sprite的最大名字

        private FireTimer counterTimer;

        private int curWave; //当前将要完成的波数
        private int delayNumber; //延迟几秒钟显示准备倒计时
        private int totalTime; //这里杀怪总时长
        
        private String keyFinish = "event_notify_finish_wave";
        private String keyPrepare = "event_notify_prepare_wave";
        private String keyGo = "event_notify_go";

        private string spriteNamePrefix = "HudEventCounter";

        public enum EventWaveStatus : int
        {
            Default = 0,  //默认状态
            Finished = 1,  // "正在结束当前波"-起始状态，提前时间，,12/12 ,MonsterIsComingInSeconds
            PreparingNext = 2,// "正在准备下一波
            NextStaring = 3, // 正向开始执行下一波，出现GO的图片
        }
        public EventWaveStatus currentStatus;

        /// <summary>
        /// 客户端自己控制这些机制
        /// </summary>
        /// <param name="wave">Current wave number</param>
        /// <param name="delayShow">Ticks before the countdown to the next wave appears</param>
        /// <param name="tTime">Total time of the countdown</param>

        public void SetFinishedWave(int wave, int delayShow, int tTime)
        {
            
            currentStatus = EventWaveStatus.Finished;
            string finishstr = StringManager.Sington().GetUIString(keyFinish).Replace("\\n", "\n");

            // The end of the last countdown turned the label off.
            noticeLbl.enabled = true;
            noticeLbl.text = string.Format(finishstr, wave);
            counterSprite.enabled = false;
            curWave = wave;
            delayNumber = delayShow;
            if (counterTimer == null)
            {
                // Created once and reused by every later wave.
                counterTimer = new FireTimer();
            }
            countNumber = 1;
            totalTime = tTime;
            //每隔一会动一下
            float intervalTime = (float)totalTime / maxNumber;
            counterTimer.Start(intervalTime, ShowCountingDown);
        }

        /// <summary>
        /// Display prepare of next wave message
        /// </summary>
        /// <param name="wave">Wave.</param>
        private void SetPrepareWave(int wave, int totalTime)
        {
            currentStatus = EventWaveStatus.PreparingNext;
            string prepareStr = StringManager.Sington().GetUIString(keyPrepare).Replace("\\n", "\n");  //Prepare for next wave

            noticeLbl.text = string.Format(prepareStr, wave);

            counterSprite.enabled = true;
            // Shows the first sprite without the leading zero that the later countdown sprites
            // use.
            counterSprite.spriteName = string.Format("{0}{1}",spriteNamePrefix,1);
        }


        public void ShowGo()
        {
            currentStatus = EventWaveStatus.NextStaring;
            noticeLbl.text = StringManager.Sington().GetUIString(keyGo); ;
            counterSprite.enabled = false;
        }
        

        /// <summary>
        /// Trace with delayShow 3: ticks take countNumber to 2 (no change), then 3 (prepare text
        /// for curWave + 1 and sprite HudEventCounter1), then 4 to 11 (HudEventCounter01 to
        /// HudEventCounter08), then 12 (GO), then 13 (over). If delayShow is 1 or less, the counter
        /// is already 2 after the first tick and never equals it, so the prepare text is skipped.
        /// </summary>
        private void ShowCountingDown()
        {
            // A paused battle skips the tick without counting, so each paused tick adds one
            // interval to the sequence.
            if (BattleInfoModel.Sington().IsBattleInPause())
            {
                return;
            }
            //开始默认是1，走到第二步，延迟之后准备倒计时，显示两行字，然后每次自增1倒计时
            countNumber += 1;
            //波次之间延迟，出现准备下一波的刷新
            if (countNumber < (maxNumber + delayNumber)) 
            {
                //倒数提醒秒数
                if(countNumber == delayNumber)
                    SetPrepareWave(curWave + 1, totalTime);
                //倒计时数字显示前面都补0,具体的秒数
                if (countNumber > delayNumber)
                    counterSprite.spriteName = string.Format("{0}0{1}",spriteNamePrefix, countNumber - delayNumber);
            }
            else if (countNumber == (maxNumber + delayNumber)) //显示go字样，孵化下一波
            {
                ShowGo();
            }
            else //真的到孵化下一波的时间了,表示为这一部分收尾
            {
                OnCoutingDownOver();
            }
        }

        private void OnCoutingDownOver()
        {
            noticeLbl.enabled = false;
            // Stopped before the animation so no more ticks arrive while it plays.
            counterTimer.Stop();
            //开启下一波的倒计时，显示下一波出现的倒计时
            PlayAnimation("UIEventNotifyView_OnUnload", _OnCoutingDownOver);
        }

        /// <summary>
        /// 倒计时自减以后显示下一波这个过程结束了
        /// </summary>
        private void _OnCoutingDownOver()
        {
            Hide();
            //现在是客户端表现NotifyHandler自己来管理从上一次弹出到这次弹出的时间间隔
            EventsBattle.Sington().StartNextWave();
            // Status returns to Default only after StartNextWave has been called.
            currentStatus = EventWaveStatus.Default;
        }

    }
}
