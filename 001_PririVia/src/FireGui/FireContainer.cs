/*
 * Widget wrapper holding an untyped ArrayList for callers to fill; the constructor only makes sure
 * the list exists.
 */
using UnityEngine;
using System.Collections;

namespace FireGui
{
	public class FireContainer : FireWidget
	{
        public ArrayList mList = new ArrayList();
		public FireContainer( GameObject obj ) : base( obj )
		{
            if (mList == null)
            {
                mList = new ArrayList();
            }
		}
	}
}
