/*
 * Reward screens 1 to 8, a success then a fail per mode; MaxType is 9.
 */
namespace PririVia
{
	public enum GameRewardViewType
	{
		None = 0,
		NormalSuccess,
		NormalFail,
		BossPveSuccess,
		BossPveFail,
		EventSuccess,
		EventFail,
		PvpSuccess,
		PvpFail,
		MaxType
			
	}
}
