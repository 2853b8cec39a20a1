/*
 * Actor subtype whose Init, Destroy and Update only forward to FireActor; it declares speed, owner
 * id and collision type fields for subclasses, and the type starts at -1.
 */
using System;

using UnityEngine;

using FireEngine;

namespace PririVia
{
    public class Collision : FireActor
    {
        protected float mSpeed;
        protected UInt64 mOwner;
        protected int mCollisionType = -1;

        public Collision(UInt64 id, uint commandID) :
                base(id, commandID)
        {
        }

        public override void Init()
        {
            base.Init();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Update()
        {
            base.Update();
        }

        public void Remove(int id)
        {

        }
    }
}
