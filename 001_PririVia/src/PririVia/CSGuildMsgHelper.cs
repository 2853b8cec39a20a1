/*
 * Exposes one lazily created, shared instance of a MsgHelper subclass that adds no requests of its
 * own.
 */
namespace PririVia
{
    public class CSGuildMsgHelper : MsgHelper
    {
        private static CSGuildMsgHelper mHelper = null;

        public static CSGuildMsgHelper Sington()
        {
            if (mHelper == null)
            {
                mHelper = new CSGuildMsgHelper();
            }
            return mHelper;
        }
    }
}
