/*
 * Game phases valued 0 to 4, from LOGIN through REPLAY.
 */
namespace PririVia
{
	public enum GameStatus {
		LOGIN,
		UGC,
		BATTLE_BEGIN,
		BATTLE_END,
		REPLAY,
	}
}
