/*
 * Stamina restore handler type derived from AUIHandler, with only an empty parameterless
 * constructor.
 */
using UnityEngine;
using FireGui;

namespace PririVia
{
	public class AUIRestoreStamina : AUIHandler 
	{
		public AUIRestoreStamina()
		{
		}
	}
}
