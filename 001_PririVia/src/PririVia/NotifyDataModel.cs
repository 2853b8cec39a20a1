/*
 * Supplies one shared NotifyDataModel instance, created on the first Sington call; the class holds
 * no data of its own.
 */
namespace PririVia
{
    internal class NotifyDataModel
    {
        public NotifyDataModel()
        {
        }

        private static NotifyDataModel mNotifyDataModel = null;
        public static NotifyDataModel Sington()
        {
            if (mNotifyDataModel == null)
            {
                mNotifyDataModel = new NotifyDataModel();
            }
            return mNotifyDataModel;
        }
    }
}
