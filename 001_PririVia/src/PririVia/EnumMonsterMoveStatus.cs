/*
 * Monster movement states; STOP is 0, so an unset value means STOP.
 */
namespace PririVia
{
    /// <summary>
    /// 怪物移动状态
    /// </summary>
    public enum EnumMonsterMoveStatus
    {
        STOP,
        CHASE,
        RANDOM_MOVE,
    }
}
