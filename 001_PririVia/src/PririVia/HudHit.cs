/*
 * Keeps the floating hit elements of one HUD entity. AddElem appends a HudHitElem built from a
 * type code, a value and the caster. Each Update first removes elements whose End flag is set and
 * then updates the rest, and OnGUI calls OnGUI on every remaining element. Both passes do nothing
 * while the HUD is inactive. HudHitElem stores type, value and caster and declares timing, scale
 * and speed constants for each element type.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


using FireEngine;

namespace PririVia
{
    class HudHit : FireHudBase
    {
        private List<HudHitElem> mElems;

        public HudHit(FireHudEntity master) :
            base(master)
        {
            // Tags this HUD as the hit type for the base class.
            mType = HudType.HT_HIT;
            if (mElems == null)
            {
                mElems = new List<HudHitElem>();
            }
        }

        public override void Update()
        {
            if (!mActive)
            {
                return;
            }

            // Ended elements are gathered first and removed in a second loop, because removing
            // from mElems while a foreach enumerates it throws InvalidOperationException.
            List<HudHitElem> endList = new List<HudHitElem>();

            foreach(HudHitElem elem in mElems)
            {
                if (elem.End)
                {
                    endList.Add(elem);
                }
            }

            foreach(HudHitElem elem in endList)
            {
                mElems.Remove(elem);
            }

            foreach(HudHitElem elem in mElems)
            {
                // Only elements still present after pruning are updated.
                elem.Update();
            }

        }

        public override void OnGUI()
        {
            if (!mActive)
            {
                return;
            }

            foreach (HudHitElem elem in mElems)
            {
                elem.OnGUI();
            }
        }

        public void AddElem(int type, float value, FireActor caster)
        {
            // The HUD's Owner and a zero base position are passed along with the caster.
            HudHitElem elem = new HudHitElem(type, value, 
                                            caster, Owner ,Vector3.zero);
            mElems.Add(elem);            
        }

    }

    /// <summary>
    /// The type codes ET_HURT to ET_PICK are 1 to 5; they are the int passed to the constructor and
    /// stored in mType.
    /// </summary>
    public class HudHitElem
    {
        //---------------------
        public const int ET_HURT = 1;
        public const int ET_CRIT = 2;
        public const int ET_DODGE = 3;
        public const int ET_BLOCK = 4;
        public const int ET_PICK = 5;
        //--------------------
        public const long HURT_TIME = 800;
        public const long DODGE_TIME = 800;
        public const long BLOCK_TIME = 800;
        public const long PICK_TIME = 800;

        public const long CRIT_OUT_CHANGE_TIME = 50;
        public const long CRIT_PAUSE_TIME = 70;
        public const long CRIT_IN_CHANGE_TIME = 150;
        public const long CRIT_SHIFT_TIME = 750;

        public const long CRIT_SPEED_1 = 40;
        public const float CRIT_SPEED_2 = 20;

        public const float CRIT_SCALE_MIN = 0.5f;
        public const float CRIT_SCALE_MAX = 1.5f;

        public const float HURT_SCALE_MIN = 0.45f;
        public const float HURT_SCALE_MAX = 1.00f;

        public const float PICK_SCALE_MIN = 0.4f;
        public const float PICK_SCALE_MAX = 0.6f;

        public const float PICK_SPEED = 80;

        public const float BLOCK_SCALE_MIN = 0.6f;
        public const float BLOCK_SCALE_MAX = 0.7f;

        public const float DODGE_SCALE_MIN = 0.6f;
        public const float DODGE_SCALE_MAX = 0.7f;

        public const float DODGE_SPEED = 64f;

        public const float BLOCK_SPEED = 64f;

        public const float HURT_SPEED_1 = 64;
        public const float HURT_SPEED_2 = 64;

        //---------------------
        private int mType = ET_HURT;
        private float mValue;
        private FireActor mCaster;
        private bool mEnd = false;


        //--------------------
        private Vector2 mPos = Vector2.zero; //浮动矢量

        /// <summary>
        /// Stores type, value and caster; a new element starts with End false and Pos at zero.
        /// </summary>
        public HudHitElem(int type, float value,
                          FireActor caster, FireActor owner, Vector3 bpos)
        {
            mType = type;
            mValue = value;
            mCaster = caster;
            if (type.Equals(HudHitElem.ET_PICK))
            {
            }

        }
        //--------------------
        public int Type
        {
            get { return mType; }
        }

        public float Value
        {
            get { return mValue; }
        }

        public FireActor Caster
        {
            get { return mCaster; }
        }

        public bool End
        {
            get { return mEnd; }
        }

        public Vector2 Pos
        {
            get { return mPos; }
        }

        public static bool yes = false;

        public void Update()
        {
            return;
        }

        public void OnGUI()
        {
            return;
        }
    }
}
