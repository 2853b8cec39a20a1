using System;

namespace FireEngine
{
	public static class FireSysUtil
	{
		private const string CLONE_SUFFIX = "(Clone)";

		/// <summary>
		/// Groups the digits by thousands, e.g. 1234567 gives "1,234,567".
		/// </summary>
		public static string GetNumberToString(long number)
		{
			return number.ToString("#,0", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Compares object names without the "(Clone)" Unity adds to instances and without
		/// surrounding spaces, so "Hit(Clone)" equals "Hit".
		/// </summary>
		public static bool StrPureEqual(string a, string b)
		{
			if (a == null || b == null)
			{
				return a == b;
			}
			return string.Equals(Pure(a), Pure(b), StringComparison.Ordinal);
		}

		private static string Pure(string s)
		{
			s = s.Trim();
			if (s.EndsWith(CLONE_SUFFIX, StringComparison.Ordinal))
			{
				s = s.Substring(0, s.Length - CLONE_SUFFIX.Length).Trim();
			}
			return s;
		}

		/// <summary>
		/// DateTime ticks (100 ns) to milliseconds.
		/// </summary>
		public static long TickToMilliSec(long tick)
		{
			return tick / TimeSpan.TicksPerMillisecond;
		}
	}
}
