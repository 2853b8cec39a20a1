/*
 * Battle modes by declaration order: stage 0, event 1, PvP 2.
 */
namespace PririVia {
    public enum EnumBattleMode
    {
        BATTLE_MODE_STAGE,
        BATTLE_MODE_EVENT,
        BATTLE_MODE_PVP,
    }
}
