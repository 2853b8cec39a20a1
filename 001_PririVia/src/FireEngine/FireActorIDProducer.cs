using System;
using System.Threading;

namespace FireEngine
{
	/// <summary>
	/// Hands out client-side actor ids: 1, 2, 3 ... (0 is CONST.INVALID_UID).
	/// </summary>
	public static class FireActorIDProducer
	{
		private static long sLastID = 0;

		public static UInt64 AwardGUID()
		{
			return (UInt64)Interlocked.Increment(ref sLastID);
		}
	}
}
