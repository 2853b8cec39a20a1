/*
 * Per-frame timers driven by TimerManager. Each FireTimer registers itself when constructed and
 * adds Time.deltaTime to its total in Update while running. It either calls a handler every
 * interval or is polled with TimePass. TimerManager.Init must run before any FireTimer is
 * constructed, because registering adds to the list that Init creates.
 */
using System.Collections.Generic;
using UnityEngine;


namespace FireEngine
{
    public abstract class TimerProcEvent
    {
        public abstract void Excute();
    }

    public class FireTimer
    {
        public float mTotalTime;
        public float mBeginTime;
        public float mInterval;
        public TimerProcEvent TimerProcEvent;
        public TimerState mState;
        public delegate void Handler();
        private Handler mhandler;
        public FireTimer()
        {
            mState = TimerState.TIMER_STOP;
            //add to timer manager
            TimerManager.Sington().Add(this);
        }

        public void Start()
        {
            if (mState == TimerState.TIMER_RUN)
            {
                return;
            }

            mState = TimerState.TIMER_RUN;
            mBeginTime = Time.time;
            mTotalTime = 0;
        }

        /// <summary>
        /// Intervals below 0.01 seconds are raised to 0.1, so Start(0.005f, h) calls h about every
        /// 0.1 seconds.
        /// </summary>
        public void Start(float t, Handler handler)
        {
            if (mState == TimerState.TIMER_RUN)
            {
                return;
            }

            mState = TimerState.TIMER_RUN;
            mBeginTime = Time.time;
            mTotalTime = 0;
            mInterval = t;
            if (mInterval < 0.01f)
            {
                mInterval = 0.1f;
            }
            mhandler = handler;
        }


        public void Stop()
        {
            mTotalTime = 0;
            mBeginTime = 0;
            mInterval = 0;

            mState = TimerState.TIMER_STOP;
        }

        public void Destroy()
        {
            Stop();
            //from timer manager delete
            TimerManager.Sington().Remove(this);
        }

        /// <summary>
        /// Once the total passes the interval, the count restarts from zero and the handler runs.
        /// Time beyond the interval is dropped: a 0.5 s interval reached at 0.52 s starts the next
        /// period at 0, not 0.02. An interval of 0.001 or less, as after construction or Stop,
        /// never fires.
        /// </summary>
        public void Update()
        {
            if (mState != TimerState.TIMER_RUN)
            {
                return;
            }

            mTotalTime += Time.deltaTime;

            if (mInterval > 0.001f)
            {
                if (mTotalTime > mInterval)
                {
                    TimerReset();

                    if (mhandler != null)
                    {
                        mhandler();
                    }
                }
            }
        }

        public float GetRunTime()
        {
            return mTotalTime;
        }

        public void SetInterval(float t, TimerProcEvent tp)
        {
            mInterval = t;
            TimerProcEvent = tp;
        }

        /// <summary>
        /// Polling alternative to the handler: returns true once more than t seconds have run, and
        /// resets the count when it does.
        /// </summary>
        public bool TimePass(float t)
        {
            if (GetRunTime() > t)
            {
                TimerReset();

                return true;
            }

            return false;
        }

        public void TimerReset()
        {
            mTotalTime = 0;
            mBeginTime = Time.time;
        }
    }
}
