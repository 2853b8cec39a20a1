/*
 * Provides one lazily created, shared instance of a MsgHelper subclass that declares no request
 * methods of its own.
 */
using pxprotocol;

namespace PririVia
{
    public class CSAchivevementHelper : MsgHelper
    {
        static CSAchivevementHelper mSington = null;
        public static CSAchivevementHelper Sington()
        {
            if (mSington == null)
            {
                mSington = new CSAchivevementHelper();
            }
            return mSington;
        }
    }
}
