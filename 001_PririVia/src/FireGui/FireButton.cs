/*
 * Wraps a GameObject as a button widget with nothing beyond FireWidget.
 */
using UnityEngine;

namespace FireGui
{
	public class FireButton : FireWidget
	{
        
		public FireButton( GameObject obj ) : base( obj )
		{

		}
	}
}
