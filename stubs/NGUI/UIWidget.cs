// Replacement for NGUI's UIWidget: a drawn UI element with colour, alpha, depth and size. There is no
// renderer behind it; the values are kept for the code that reads and tweens them.
using UnityEngine;

public class UIWidget : UIRect
{
    public enum Pivot
    {
        Top,
        Center,
        Bottom,
    }

    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected int mDepth;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected Texture mTexture;
    [SerializeField] protected Shader mShader;

    // Set whenever something that changes the look was modified; a panel Refresh clears it.
    protected bool mChanged = true;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; mChanged = true; }
    }

    public override float alpha
    {
        get { return mColor.a; }
        set { Color c = mColor; c.a = Mathf.Clamp01(value); color = c; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; mChanged = true; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = Mathf.Max(value, 2); mChanged = true; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = Mathf.Max(value, 2); mChanged = true; }
    }

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; mChanged = true; }
    }

    public Shader shader
    {
        get { return mShader; }
        set { mShader = value; mChanged = true; }
    }

    public void SetDirty()
    {
        mChanged = true;
    }

    internal void ClearDirty()
    {
        mChanged = false;
    }

    // Snaps the widget onto whole pixels; subclasses also take their content's natural size.
    public virtual void MakePixelPerfect()
    {
        Vector3 pos = transform.localPosition;
        pos.x = Mathf.Round(pos.x);
        pos.y = Mathf.Round(pos.y);
        transform.localPosition = pos;
        mChanged = true;
    }
}
