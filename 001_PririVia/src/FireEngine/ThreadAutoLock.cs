/*
 * Wraps one lock object, either newly created or shared with the instance passed to the copy
 * constructor.
 */
namespace FireEngine
{
    public class ThreadAutoLock
    {
        private object mTLock;
        private ThreadAutoLock(ThreadAutoLock TLock)
        {
            mTLock = TLock.mTLock;
        }

        private ThreadAutoLock()
        {
            mTLock = new object();
        }


        private object GetLock()
        {
            return mTLock;
        }
    }
}
