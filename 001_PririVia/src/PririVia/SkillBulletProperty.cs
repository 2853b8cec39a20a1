/*
 * Takes a snapshot of a battle controller for a skill bullet. RefreshProperty copies faction, type
 * and position from the controller, and total attack, hit rate, HP and the charm flag from its
 * BattleProp. These are value copies, so later changes to the controller are not seen until
 * RefreshProperty runs again.
 */
using UnityEngine;
namespace PririVia
{
    public class SkillBulletProperty
    {
        /// <summary>
        /// Protected, so subclasses can reach it directly as well as through the property.
        /// </summary>
        protected uint mFactionInBattle = 0;
        public uint FactionInBattle
        {
            get { return this.mFactionInBattle; }
            set { this.mFactionInBattle = value; }
        }

        protected uint mTypeInBattle = 0;
        public uint TypeInBattle
        {
            get { return this.mTypeInBattle; }
            set { this.mTypeInBattle = value; }
        }

        private float mTotalAttack = 0.0f;
        public float TotalAttack { get { return this.mTotalAttack; } }

        private float mTotalHitRate = 0.0f;
        public float TotalHitRate { get { return this.mTotalHitRate; } set { this.mTotalHitRate = value; } }

        private bool mCharmEffectEnabled = false;

        private float mHp = 0.0f;
        public float Hp { get { return this.mHp; } }

        private Vector3 mPosition = Vector3.zero;
        public Vector3 Position { get { return this.mPosition; } }

        public bool CharmEffectEnabled { get { return this.mCharmEffectEnabled; } }

        /// <summary>
        /// When ctrl or its BattleProp is null, nothing is copied. The earlier values stay, which
        /// are zero and false on a new object.
        /// </summary>
        public void RefreshProperty( Controller ctrl, SkillInfo skill )
        {
            if ( ctrl != null && ctrl.BattleProp != null )
            {
                this.mFactionInBattle = ctrl.FactionInBattle;
                this.mTypeInBattle = ctrl.TypeInBattle;
                this.mPosition = ctrl.GetPosition();
                if ( ctrl != null )
                {
                    this.mTotalAttack = ctrl.BattleProp.TotalAttack;
                    this.mTotalHitRate = ctrl.BattleProp.TotalHitRate;
                    this.mHp = ctrl.BattleProp.Hp;
                    this.mCharmEffectEnabled = ctrl.BattleProp.CharmEffectEnabled;
                }
                else
                {
                    Debug.LogError( "the corresponding ship of the role is null!" );
                }
            }

        }
    }
}
