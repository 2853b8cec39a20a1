/*
 * Lets an object subscribe to event definitions through the event manager singleton. HandleEvent
 * passes each event to the assigned callback via Global.SafelyInvoke, and does nothing until a
 * callback is set.
 */
using System;
using FireEngine;
using UnityEngine;
using PririVia;

namespace PririVia
{
	class EventHandler
	{
		public EventHandler(){
			
		}

		public delegate void _HandleEvent(EventDef ev, LogicEvent le);
		private _HandleEvent mhandler;
		
		public void  RegisterEvent(EventDef ev)
		{
			EventMgr.Sington().RegisterEventHandler(ev, this);
		}
		
		public void  UnRegisterEvent(EventDef ev)
		{
			EventMgr.Sington().UnRegisterEventHandler(ev, this);
		}
		
		public virtual void HandleEvent(EventDef ev, LogicEvent le)
		{
			if (mhandler != null)
			{
				Global.SafelyInvoke(mhandler, ev, le);
			}
		}
		
		public _HandleEvent Handler
		{
			set
			{
					mhandler = value;
			}
		}
	}
}
