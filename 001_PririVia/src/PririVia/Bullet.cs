/*
 * Actor subtype that only passes its identifiers to FireActor.
 */
using System;

using UnityEngine;

using FireEngine;

namespace PririVia
{
    public class Bullet : FireActor
    {
        public Bullet(UInt64 id, uint commandID) :
            base(id, commandID)
        {
        }
    }
}
