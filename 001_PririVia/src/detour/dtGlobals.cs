namespace detour
{
	/// <summary>
	/// Status codes and vector helpers of the navigation mesh code. A status is a bit set:
	/// DT_SUCCESS or DT_FAILURE, plus detail bits.
	/// </summary>
	public static class Globals
	{
		public const uint DT_FAILURE = 1u << 31;
		public const uint DT_SUCCESS = 1u << 30;
		public const uint DT_IN_PROGRESS = 1u << 29;
		public const uint DT_WRONG_MAGIC = 1 << 0;
		public const uint DT_WRONG_VERSION = 1 << 1;
		public const uint DT_INVALID_PARAM = 1 << 3;
		public const uint DT_BUFFER_TOO_SMALL = 1 << 4;
		public const uint DT_PARTIAL_RESULT = 1 << 6;

		public static bool dtStatusFailed(uint status)
		{
			return (status & DT_FAILURE) != 0;
		}

		public static void dtVcopy(float[] dest, float[] a)
		{
			dest[0] = a[0];
			dest[1] = a[1];
			dest[2] = a[2];
		}
	}
}
