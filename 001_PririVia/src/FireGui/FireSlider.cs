/*
 * Wraps a UISlider found under the given GameObject, forwarding its value and exposing its
 * background widget, whose scale can be set and whose GameObject can be fetched.
 */
using UnityEngine;

namespace FireGui
{
    public class FireSlider : FireWidget
    {
        private UISlider mUISlider;

        public FireSlider(GameObject obj)
            : base(obj)
        {
            mUISlider = GetComponentInChild<UISlider>();
        }

        public float Value
        {
            get { return mUISlider.value; }
            set { mUISlider.value = value; }
        }

        public void SetBKScale(Vector3 Scale)
        {
            // Does nothing when no slider was found, unlike Value and BKGameObject.
            if (mUISlider != null)
            {
                mUISlider.backgroundWidget.transform.localScale = Scale;
            }
        }
        public GameObject BKGameObject
        {
            get
            {
                return mUISlider.backgroundWidget.gameObject;
            }
        }
    }
}
