/*
 * Abstract actor base for triggers; by default it is never in range or triggering, and DoTrigger
 * and ResetTrigger do nothing until a subclass overrides them.
 */
using System;

using UnityEngine;

using FireEngine;

namespace PririVia
{
    abstract class Trigger : FireActor
    {
        public Trigger(UInt64 id, uint commandID) : base(id, commandID)
        {
        }

        public virtual bool InTriggerRange { 
            get { return false; } 
        }

        public virtual bool IsTriggering { 
            get { return false; } 
        }

        public virtual void DoTrigger() { }
        public virtual void ResetTrigger() { }
    }
}
