/*
 * Abstract base for actors that carry a numeric object type and a set of virtual hooks: HUD blood,
 * tower base, character, scale, attack range and weapon model. The default bodies do nothing, so
 * each subclass overrides only the hooks it supports.
 */
using System;

using UnityEngine;


using FireEngine;

namespace PririVia
{
    public abstract class Creature : FireActor
    {
        protected uint mObjType;
        #region Property
        public uint ObjType
        {
            get { return mObjType; }
            set { mObjType = value; }
        }

        #endregion

        public Creature(UInt64 id, uint commandID) :
            base(id, commandID)
        {
        }

        //------外界接口------
        //hud
        public virtual void AddHudBlood() { }

        public virtual void NeedAddTowerBase(bool flag) { }

        public virtual void AddCharacter(String name) { }

        public virtual void AddTowerFollowScript() { }

        public virtual void SetMonsterDisplayScale(float scale) { }

        public virtual void ReduceSize(float second, Vector3 toScale) { }
                
        public virtual void AddHudAttachRange(uint faction, uint type, float scale) { }

        /// <summary>
        /// By default no target transform and a client id of 0 are passed.
        /// </summary>
        public virtual void DisplayAttackRange(bool flag, UnityEngine.Transform target = null, UInt64 targetClientID = 0) { }

        public virtual void SetWeaponModelName(string name) { }
    }
}
