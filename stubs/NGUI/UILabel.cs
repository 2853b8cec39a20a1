// Replacement for NGUI's UILabel: a widget that shows a text.
using UnityEngine;

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
    }

    [SerializeField] private string mText = "";
    [SerializeField] private Effect mEffectStyle = Effect.None;
    [SerializeField] private bool mEncoding = true;

    public string text
    {
        get { return mText; }
        set
        {
            string v = value ?? "";
            if (v == mText) return;
            mText = v;
            mChanged = true;
        }
    }

    public Effect effectStyle
    {
        get { return mEffectStyle; }
        set { mEffectStyle = value; mChanged = true; }
    }

    // Whether [rrggbb] colour codes in the text are read as codes rather than shown.
    public bool supportEncoding
    {
        get { return mEncoding; }
        set { mEncoding = value; mChanged = true; }
    }
}
