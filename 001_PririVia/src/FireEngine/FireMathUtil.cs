using UnityEngine;

namespace FireEngine
{
	public static class FireMathUtil
	{
		/// <summary>
		/// Screen (and mouse) positions start at the bottom-left, GUI positions at the top-left.
		/// </summary>
		public static Vector2 MousePosToGUIPos(Vector2 pos)
		{
			return new Vector2(pos.x, Screen.height - pos.y);
		}
	}
}
