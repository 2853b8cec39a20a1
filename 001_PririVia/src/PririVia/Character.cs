/*
 * A game character that is a Creature and can belong to a Ship. It holds a name, ID, profession
 * and level as plain properties. Setting Owner moves its transform under the ship's transform.
 * Once its model loads it switches to layer 9. Init, Destroy and Update only pass through to
 * Creature.
 */
using System;
using UnityEngine;

namespace PririVia
{
    public class Character : Creature
    {
        public Character(ulong id, uint commandID)
            : base(id, commandID)
        {
        }

        protected Ship mOwner;

        private string mCharName = string.Empty;
        public string CharName
        {
            get
            {
                return mCharName;
            }
            set
            {
                mCharName = value;
            }
        }

        /// <summary>
        /// The constructor does not set this field. The id given to the constructor goes only to
        /// the base class, so ID stays 0 until it is assigned.
        /// </summary>
        private ulong mID;
        public ulong ID
        {
            get
            {
                return mID;
            }
            set
            {
                mID = value;
            }
        }

        private Int32 mProfession;
        public Int32 Profession
        {
            get
            {
                return mProfession;
            }
            set
            {
                mProfession = value;
            }
        }

        private Int32 mLevel;
        public Int32 Level
        {
            get
            {
                return mLevel;
            }
            set
            {
                mLevel = value;
            }
        }

        /// <summary>
        /// The setter stores any value, including null. It reparents the transform only when the
        /// ship and its GameObject both exist, so a null owner keeps the current parent.
        /// </summary>
        public Ship Owner
        {
            get
            {
                return mOwner;
            }
            set
            {
                mOwner = value;
                if (mOwner != null && mOwner.GameObject != null)
                {
                    this.transform.parent = mOwner.transform;
                }
            }
        }

        override protected void OnLoadGameObject(object data)
        {
            // The base load runs first, so the GameObject exists before SetLayer applies layer 9.
            base.OnLoadGameObject(data);

            this.SetLayer(9);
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
