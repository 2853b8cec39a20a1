/*
 * Plain record of an id, gold amount and cycle balance, zero by default.
 */
#region using
using pxprotocol;
#endregion	
namespace PririVia
{	
    class VaultStat
    {
        public ulong mId;
        public float mGold;
        public uint mCycleBalance;

        public VaultStat()
        {
        }
    }    
}
