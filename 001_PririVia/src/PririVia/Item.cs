/*
 * Actor subtype whose Destroy and Update forward to FireActor and whose SetFocus and PlayDropSound
 * bodies are empty, so calling them has no effect.
 */
using System;

using UnityEngine;

using FireEngine;

namespace PririVia
{
    public class Item : FireActor
    {
        public Item(UInt64 id, uint commandID) : base(id, commandID)
        {
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Update()
        {
            base.Update();
        }

        public void SetFocus(bool bFocus)
        {
        }

        public void PlayDropSound()
        {
        }
    }
}
