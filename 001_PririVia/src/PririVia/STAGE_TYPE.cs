/*
 * Stage kinds 0 to 3; STAGE_COUNT, which is 4, equals how many there are.
 */
namespace PririVia
{
    public enum STAGE_TYPE
    {
        DEFEND_STAGE = 0, // 防守阶段
        ATTACK_STAGE = 1, // 进攻阶段
        BOSS_STAGE   =  2, // boss阶段
		MINI_BOSS_STAGE = 3,
		STAGE_COUNT = 4,
    }
}
