namespace PririVia {
    /// <summary>
    /// Implicit values: STAGE 0, EVENT 1, PVP 2; appending keeps stored values.
    /// </summary>
    public enum EnumBattleMode
    {
        BATTLE_MODE_STAGE,
        BATTLE_MODE_EVENT,
        BATTLE_MODE_PVP,
        // Other names the code gives the stage (PvE) battle.
        BATTLE_MODE_PVE = BATTLE_MODE_STAGE,
        BATTLE_MODE_PVE_NORMAL = BATTLE_MODE_STAGE,
        BATTLE_MODE_CLASSIC = BATTLE_MODE_STAGE,
        BATTLE_MODE_COMMON = BATTLE_MODE_STAGE,
    }
}
