/*
 * Wraps the NGUI UISlider under the widget and exposes its normalized value; the slider must
 * exist, since Value uses it without a null check.
 */
using UnityEngine;

namespace FireGui
{
    public class FireProgressBar : FireWidget
    {
        public FireProgressBar(GameObject obj) : base(obj)
        {
            mUISlider = this.GetComponentInChild<UISlider>();
        }

        public float Value
        {
            get
            {
                return mUISlider.value;
            }
            set
            {
                mUISlider.value = value;
            }
        }

        private UISlider mUISlider;
    }
}
