/*
 * Event difficulty tiers 1 to 5; the default value 0 names no tier.
 */
namespace PririVia
{
    public enum EventLeveType
    {
        EASY_EVENT = 1,
        MEDIUM_EVENT = 2,
        HARD_EVENT = 3,
        VERYHARD_EVENT = 4,
        INSANE_EVENT = 5,
    }
}
