/*
 * Leaderboard views set explicitly to 1 to 4, so listing order here does not matter.
 */
namespace PririVia
{
    public enum LEADEBOARDSTYPE
    {
		LEADEBOARD_MYFACEBOOK = 2,
		LEADEBOARD_MYPOSITION = 4,
		LEADEBOARD_FRIENDPOSTIION = 1,
		LEADEBOARD_FACEBOOKFRIEND = 3,
	}
}
