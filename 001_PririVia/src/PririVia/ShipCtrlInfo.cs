/*
 * Pairs a ship controller, or a spawn position, with a display time.
 */
namespace PririVia
{
    public class ShipCtrlInfo
    {
        public ShipController mCtrl;
        public float mDisplayTime;
    }

    public class ShipSpawnInfo
    {
        public CPoint2D mPosition;
        public float mDisplayTime;
    }
}
