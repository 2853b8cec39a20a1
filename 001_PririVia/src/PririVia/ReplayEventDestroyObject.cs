/*
 * Destroy-object replay event; serializes only the base event's fields.
 */
using UnityEngine;


namespace PririVia
{
    public class ReplayEventDestroyObject : ReplayEvent
    {
        public ReplayEventDestroyObject()
		{
			type = ReplayType.DestroyObject;
		}
    }

}
