/*
 * Plain record of an id, a float grog amount and a cycle balance, all left at zero by the
 * constructor.
 */
using pxprotocol;
using FireEngine;
using pxtemplate;

namespace PririVia
{	
    class CellarStat
    {
        #region Data

        public ulong mId;
        public float mGrog;
        public uint mCycleBalance;

        #endregion
        
        #region Init

        /// <summary>
        /// 构造函数
        /// </summary>
        public CellarStat()
        {
        }

        #endregion
    }    
}
