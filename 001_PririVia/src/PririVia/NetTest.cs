/*
 * Holds two static mutable values, IsAuthServer and a fixed UID.
 */
namespace PririVia
{
    class NetTest
    {
        public static bool IsAuthServer = true;

        public static ulong UID = 11117;
    }
}
