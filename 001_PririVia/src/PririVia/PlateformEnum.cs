/*
 * Login platforms valued 0, 1, 2 and 4, each nonzero value a separate bit.
 */
namespace PririVia
{
	public enum PlateformEnum	{
		NONE_PLATEFORM = 0,
		FACEBOOK_PLATEFORM = 1,
		GAMECENTER_PLATEFORM = 2,
		ARC_PLATEFORM = 4,
	}
}
