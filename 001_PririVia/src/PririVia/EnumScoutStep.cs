/*
 * Two scout steps: SELECT_PLAYER is 0 and SELECT_ATTACK_POINT is 1.
 */
namespace PririVia
{
    /// <summary>
    /// 侦查阶段
    /// </summary>
    public enum EnumScoutStep
    {
        SELECT_PLAYER,
        SELECT_ATTACK_POINT,
    };
}
