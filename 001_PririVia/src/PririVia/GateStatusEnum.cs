/*
 * Gate states: resting Down 0 and Up 1, moving 2 and 3, NotExisting 4.
 */
namespace PririVia
{
	public enum GateStatusEnum
	{
		Down,
		Up,
		MovingUp,
		MovingDown,
		NotExisting,
	}
}
