/*
 * A creature that adds nothing of its own: construction, Init, Destroy and Update all pass
 * straight to Creature.
 */
using FireEngine;
using UnityEngine;

namespace PririVia
{
    public class Pet : Creature
    {
        public Pet(ulong id, uint commandID)
            : base(id, commandID)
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
    }
}
