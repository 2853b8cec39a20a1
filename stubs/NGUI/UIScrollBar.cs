// Replacement for NGUI's UIScrollBar: a slider whose thumb covers barSize (0 to 1) of the track, and
// whose widgets fade together with its alpha.
using UnityEngine;

public class UIScrollBar : UISlider
{
    [SerializeField] private float mSize = 1f;

    public float barSize
    {
        get { return mSize; }
        set { mSize = Mathf.Clamp01(value); }
    }

    public float alpha
    {
        get
        {
            UIWidget w = GetComponentInChildren<UIWidget>();
            return w != null ? w.alpha : 1f;
        }
        set
        {
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) w.alpha = value;
        }
    }
}
