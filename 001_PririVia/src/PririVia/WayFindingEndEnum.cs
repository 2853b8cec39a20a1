/*
 * Path-finding outcome; Arrived is 0, so an unset value reads as Arrived.
 */
namespace PririVia
{
    public enum WayFindingEndEnum
    {
        Arrived = 0,
        UnArrived = 1,
    }
}
