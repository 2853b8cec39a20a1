/*
 * Wraps a UIScrollBar found under the given GameObject and exposes its position as a float that
 * callers can read or set.
 */
using UnityEngine;

namespace FireGui
{
    public class FireScrollBar : FireWidget
    {
        /// <summary>
        /// Looked up once in the constructor and used by Value with no null check.
        /// </summary>
        private UIScrollBar mUIScrollBar;

        public FireScrollBar(GameObject obj)
            : base(obj)
        {
            mUIScrollBar = GetComponentInChild<UIScrollBar>();
        }

        public float Value
        {
            get
            {
                return mUIScrollBar.value;
            }
            set
            {
                mUIScrollBar.value = value;
            }
        }
    }
}
