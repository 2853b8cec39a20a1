/*
 * A creature whose Destroy and Update pass through to Creature and whose Init override has an
 * empty body.
 */
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class NPC : Creature
    {
        public NPC( ulong id, uint commandID)
            : base(id, commandID)
        {
        }

        public override void Init()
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

    }
}
