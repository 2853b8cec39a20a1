/*
 * Holds a load-finished flag, a file sync manager reference and a network error tag, which start
 * as false, null and NETWORKTAG_NONE.
 */
using FireEngine;
using UnityEngine;

namespace PririVia
{
    class UpDataInfo
    {
        public bool bLoadOver;
        public FileSyncMgr fileSync_;
        public NETWORKERRORDOENTYPE enErrorTag_;

        public UpDataInfo()
        {
            bLoadOver = false;
            fileSync_ = null;
            enErrorTag_ = NETWORKERRORDOENTYPE.NETWORKTAG_NONE;
        }

        /// <summary>
        /// Clears only the error tag and leaves bLoadOver and fileSync_ as they are.
        /// </summary>
        public void ResetErrorTag()
        {
            enErrorTag_ = NETWORKERRORDOENTYPE.NETWORKTAG_NONE;
        }
    }
}
