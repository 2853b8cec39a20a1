/*
 * Debug cheat commands numbered 1 to 5; zero names no cheat.
 */
namespace PririVia {
    public enum DEBUG_INGAME_CHEAT_ENUM
    {
        GOD_MODE = 1,
        WIN_LEVEL = 2,
        REFILL_HEALTH = 3,
        REFILL_MANA = 4,
        KILL_ALL_ENEMYS = 5,
    }
}
