/*
 * Prize reply states; UnResponse (0) is the value when none is set.
 */
namespace PririVia
{
	public enum NotifyPrizeStatus{
		UnResponse = 0,
		Accepted,
		Decline,
	}
}
