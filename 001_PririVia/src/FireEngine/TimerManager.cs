/*
 * Singleton list of FireTimer objects that Update advances in registration order. Init must run
 * before any timer is added; before Init, Update does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace FireEngine
{
    public class TimerManager
    {
        protected ArrayList mTimerArry;

        public TimerManager()
        {
            mTimerArry = null;
        }

        private static TimerManager mTimerManager = null;
        public static TimerManager Sington()
        {
            //if TimerManager Instance is null
            if (mTimerManager == null)
            {
                mTimerManager = new TimerManager();
            }

            return mTimerManager;
        }

        public virtual void Init()
        {
            mTimerArry = new ArrayList();
        }

        /// <summary>
        /// Empties the list but keeps it, so timers can still be added afterwards without calling
        /// Init again.
        /// </summary>
        public virtual void Destroy()
        {
            mTimerArry.Clear();
        }

        public virtual void Update()
        {
            if (mTimerArry != null)
            {
                for (int i = 0; i < mTimerArry.Count; i++)
                {
                    (mTimerArry[i] as FireTimer).Update();
                }
            }
        }

        /// <summary>
        /// Called from the FireTimer constructor. A timer added twice is updated twice per frame.
        /// </summary>
        public void Add(FireTimer t)
        {
            mTimerArry.Add(t);
        }
        public void Remove(FireTimer t)
        {
            mTimerArry.Remove(t);
        }
    }
}
