using UnityEngine;

namespace FireGui
{
    /// <summary>
    /// Lazily created single instance reached through Sington; the class holds no other state or
    /// behavior.
    /// </summary>
    class FireGui2GameControl
    {
        private static FireGui2GameControl mGui2GameControl = null;
        public static FireGui2GameControl Sington()
        {
            if (mGui2GameControl == null)
            {
                mGui2GameControl = new FireGui2GameControl();
            }
            return mGui2GameControl;
        }


    }
}
