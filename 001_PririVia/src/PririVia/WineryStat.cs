/*
 * Plain record of an id, grog amount and cycle balance, zero by default.
 */
#region using
using pxprotocol;
#endregion	
namespace PririVia
{	
    class WineryStat
    {
        public ulong mId;
        public float mGrog;
        public uint mCycleBalance;

        public WineryStat()
        {
        }
    }    
}
