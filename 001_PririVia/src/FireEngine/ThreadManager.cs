/*
 * Singleton registry that holds up to ten thread elements in a fixed array, filled in order by
 * AddThread. Lookups compare element IDs, and destruction goes through each element's own Destroy.
 */
namespace FireEngine
{
    public class ThreadManager
    {
        protected int mThreadNum;
        protected ThreadElementBase[] mThreads;

        public ThreadManager()
        {
            mThreadNum = 0;
            mThreads = new ThreadElementBase[10];
            for (int i = 0; i < 10; i++)
            {
                mThreads.SetValue(null, i);
            }
        }

        private static ThreadManager mThreadManager = null;
        public static ThreadManager Get()
        {
            if (mThreadManager == null)
            {
                mThreadManager = new ThreadManager();
            }
            return mThreadManager;
        }

        /// <summary>
        /// Appends to the next free slot. A null element or a full table returns false.
        /// </summary>
        public bool AddThread(ThreadElementBase pThread)
        {
            if (pThread == null)
            {
                return false;
            }

            if (mThreadNum >= 10)
            {
                return false;
            }

            mThreads[mThreadNum++] = pThread;
            return true;
        }

        /// <summary>
        /// Destroys the registered element with the same ID, if there is one. It returns true
        /// whether or not one was found, and the slot keeps its entry.
        /// </summary>
        public bool DestroyThread(ThreadElementBase Thr)
        {
            Thr = GetThread(Thr);

            if (Thr != null)
            {
                Thr.Destroy();
            }

            return true;
        }

        public void DestroyAllThread()
        {
            for (int i = 0; i < 10; i++)
            {
                if (mThreads[i] != null)
                {
                    mThreads[i].Destroy();
                }

                mThreads[i] = null;
            }
        }

        /// <summary>
        /// pThread must not be null, because its ID is read whenever a slot is occupied.
        /// </summary>
        public ThreadElementBase GetThread(ThreadElementBase pThread)
        {
            for (int i = 0; i < 10; i++)
            {
                if (mThreads[i] != null && mThreads[i].GetID() == pThread.GetID())
                {
                    return mThreads[i];
                }
            }

            return null;
        }
    }
}
