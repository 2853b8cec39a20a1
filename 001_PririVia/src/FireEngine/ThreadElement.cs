/*
 * Thread wrappers. ThreadElement.Start creates a thread, registers the element with ThreadManager
 * and runs RunThread on the new thread. mState holds 3 after construction and after Destroy, 0
 * after Start or Resume, 1 after Suspend and 2 during Sleep.
 */
using System.Threading;


namespace FireEngine
{
    public class ThreadElementBase
    {
        public int mState;
        /// <summary>
        /// Shared counter that gives each element a distinct ID in construction order, starting at
        /// 0. ThreadManager matches elements by this ID.
        /// </summary>
        public static long msGlobalThreadID = 0;
        public ThreadStart mThreadDelegate;
        public Thread mThread;
        public long mThreadID;

        //construct
        public ThreadElementBase()
        {
            mThreadID = msGlobalThreadID++;
            mThreadDelegate = null;
            mThread = null;
            mState = 3;
        }

        public int GetState()
        {
            return mState;
        }

        public long GetID()
        {
            return mThreadID;
        }

        /// <summary>
        /// Marks the element as sleeping for the duration, then sets it to running unless Suspend or
        /// Destroy changed the state during the sleep.
        /// </summary>
        public void Sleep(int time)
        {
            mState = 2;
            Thread.Sleep(time);
            Interlocked.CompareExchange(ref mState, 0, 2);
        }

        public void Suspend()
        {
            mState = 1;
        }

        public void Resume()
        {
            mState = 0;
        }

        /// <summary>
        /// Sets the state to 3, then blocks until the thread's function returns. Start must have
        /// run first so that mThread exists.
        /// </summary>
        public void Destroy()
        {
            mState = 3;
            Thread.Sleep(1);
            mThread.Join();
        }
    };

    public class ThreadElement : ThreadElementBase
    {
        //construct
        public ThreadElement()
        {
        }

        public virtual void RunThread()
        {
        }

        /// <summary>
        /// If ThreadManager is full, the thread is created but never started, and Start returns
        /// false.
        /// </summary>
        public bool Start()
        {
            mThread = new Thread(new ParameterizedThreadStart(ThreadFunction));

            if (!ThreadManager.Get().AddThread(this))
                return false;

            mThread.Start(this);

            mState = 0;

            return true;
        }

        public static void ThreadFunction(object data)
        {
            ThreadElement pThread = data as ThreadElement;
            pThread.RunThread();
        }
    };
}
