// Replacement for NGUI's UIToggle: a checkbox whose value flips on click; its check mark widget is
// shown only while the value is true.
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    [SerializeField] private UIWidget activeSprite;
    [SerializeField] private bool startsActive;

    private bool mValue;
    private bool mInit;

    public bool value
    {
        get
        {
            if (!mInit) Set(startsActive);
            return mValue;
        }
        set { Set(value); }
    }

    private void Set(bool state)
    {
        mInit = true;
        mValue = state;
        if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
    }

    private void OnClick()
    {
        if (enabled) value = !value;
    }
}
