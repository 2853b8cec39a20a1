/*
 * Wraps a bullet actor so that its life is written to the replay stream: a create event on load
 * and a destroy event on destroy. When its resource arrives, it is moved under the shared bullets
 * root and auto-destruction is turned off.
 */
using System;
using UnityEngine;
using FireEngine;

namespace PririVia
{
    public class SkillBullet : FireActor
    {
        public SkillBullet(ulong id, uint commandID) : base(id, commandID)
        {
        }

        public override void Load()
        {
            ulong tempID = FireVersionFile.Sington().GetIDByName(mName);
            // A name that maps to id 0 records no create event, but its destroy event is still
            // recorded later.
            if (tempID != 0)
            {
                ReplayStreamRecord.Instance().Add(ClientID, new ReplayEventCreateObject(tempID, Vector3.zero, Vector3.forward, ReplayObjectType.SingleObject));
            }
            base.Load();
        }

        public override void Destroy()
        {
            ReplayStreamRecord.Instance().Add(ClientID, new ReplayEventDestroyObject());
            base.Destroy();
        }

        protected override void OnLoadRes(string strName, UnityEngine.Object obj)
        {
            base.OnLoadRes(strName, obj);
            // Hidden while it is reparented, then restored, so it is not shown mid-setup.
            HideAtInitialTime();


            if (GameObject != null && ObjectRoot.Sington().GetBulletsRoot() != null)
            {
                GameObject.transform.parent = ObjectRoot.Sington().GetBulletsRoot();
            }

            RestoreAtInitialTime();

            // Auto-destroy is disabled so the bullet's lifetime stays with this actor's Destroy.
            FireAutoDestroyComponent afd = GameObject.transform.GetComponent<FireAutoDestroyComponent>();
            if (afd != null)
            {
                afd.enabled = false;
            }
        }
    }
}
