using System;
using UnityEngine;

namespace FireEngine
{
	/// <summary>
	/// The engine's log. Between Start and Destroy messages go through PririVia.Log (console, the
	/// in-game log list and the log panel); outside that window they go straight to the Unity
	/// console.
	/// </summary>
	public static class FireLogger
	{
		private static bool sStarted = false;

		public static void Start()
		{
			PririVia.Log.Sington();
			sStarted = true;
		}

		public static void Destroy()
		{
			sStarted = false;
		}

		public static void LogMsg(string msg)
		{
			if (sStarted)
			{
				PririVia.Log.Add(msg);
			}
			else
			{
				Debug.Log(msg);
			}
		}

		public static void LogWarning(string msg)
		{
			if (sStarted)
			{
				PririVia.Log.LogWarning(msg);
			}
			else
			{
				Debug.LogWarning(msg);
			}
		}

		public static void LogError(string msg)
		{
			if (sStarted)
			{
				PririVia.Log.LogError(msg);
			}
			else
			{
				Debug.LogError(msg);
			}
		}

		public static void LogException(Exception ex)
		{
			LogError(ex == null ? "null exception" : ex.ToString());
		}
	}
}
