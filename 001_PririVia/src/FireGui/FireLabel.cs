/*
 * Wraps a GameObject as a label widget with nothing beyond FireWidget.
 */
using UnityEngine;

namespace FireGui
{
	public class FireLabel : FireWidget
	{
		public FireLabel( GameObject obj ) : base( obj )
		{
		}
	}
}
