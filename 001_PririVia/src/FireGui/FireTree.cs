using UnityEngine;

namespace FireGui
{
	/// <summary>
	/// A tree control of a frame; it adds nothing to FireWidget.
	/// </summary>
	public class FireTree : FireWidget
	{
		public FireTree(GameObject obj) : base(obj)
		{
		}
	}
}
