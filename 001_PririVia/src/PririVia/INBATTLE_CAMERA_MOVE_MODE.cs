/*
 * In-battle camera modes with explicit values 0 to 6; FOLLOW_NONE (0) is the default.
 */
namespace PririVia
{
	public enum INBATTLE_CAMERA_MOVE_MODE
	{
		FOLLOW_NONE = 0,
		FOLLOW_TARGET = 1,
		FOLLOW_PVP_SCOUT_OPERATION = 2,
		FOLLOW_PVE_INTRO_POSITION = 3,
		PVE_BOSS_BATTLE_INTRO = 4,
		NORMAL_MOVE_TO_TARGET = 5,
		DEBUG_FREE_CAMERA = 6,
	}
}
