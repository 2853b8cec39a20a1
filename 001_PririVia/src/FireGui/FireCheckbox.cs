/*
 * Wraps a GameObject as a checkbox widget with nothing beyond FireWidget.
 */
using UnityEngine;

namespace FireGui
{
	public class FireCheckbox : FireWidget
	{
		public FireCheckbox( GameObject obj ) : base( obj )
		{
		}
	}
}
