/// <summary>
/// Holds battle-wide state in one shared instance that Sington() creates on first call; callers
/// read and set its public fields directly. The battle counts as paused when either the
/// loading-screen flag or the tutorial flag is set.
/// </summary>
public class BattleInfoModel
{
    private static BattleInfoModel mSingleton = null;
    public bool isBattlePaused = true;             // 战斗是否暂停（用于读条界面）
    public EnumBattleResult battleResult;
    public EnumBattleEndType battleEndReason = EnumBattleEndType.BATTLE_END_TYPE_ALLENEMYMONSTER_DIE;     // 战斗结束原因
    public EnumBattleBeginType battleBeginType ;   // 战斗行为类型 
    public bool isGuideBattlePaused = false;		// 新手引导战斗暂停

    public float skillPauseCounter = 0.0f;               //技能暂停，用于主动技
    public uint staminaCostInThisBattle = 0;             //本场战斗消耗的体力，用于打同一个关卡消耗体力是否变化

	public bool isRevengeBattle = false;
	public ulong revengeSid = 0;//普通pvp则设置为0

    public bool alwaysShowHQIndicator = false;
	
    public static BattleInfoModel Sington()
    {
        if (mSingleton == null)
        {
            mSingleton = new BattleInfoModel();
        }
        return mSingleton;
    }

    /// <summary>
    /// Starts out true, because isBattlePaused is initialised to true, and stays true until both
    /// flags are cleared.
    /// </summary>
    public bool IsBattleInPause()
    {
        if(isBattlePaused || isGuideBattlePaused)
        {
            return true;
        }
        return false;
    }
}
