// Replacement for NGUI's UIPanel: groups the widgets under it, with an alpha, a depth and sorting
// order, and a clip region (centre x, y and size z, w) shifted by clipOffset when its content scrolls.
using UnityEngine;

public class UIPanel : UIRect
{
    [SerializeField] private float mAlpha = 1f;
    [SerializeField] private int mDepth;
    [SerializeField] private int mSortingOrder;
    [SerializeField] private Vector4 mClipRange = Vector4.zero;
    [SerializeField] private Vector2 mClipOffset = Vector2.zero;

    private Vector4 mRecordedClipRange;
    private Vector2 mRecordedClipOffset;

    public override float alpha
    {
        get { return mAlpha; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == mAlpha) return;
            mAlpha = v;
            SetWidgetsDirty();
        }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public int sortingOrder
    {
        get { return mSortingOrder; }
        set { mSortingOrder = value; }
    }

    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    // Keeps the clip region and offset as they are now (the state a view opened with).
    public void RecordClipInfo()
    {
        mRecordedClipRange = mClipRange;
        mRecordedClipOffset = mClipOffset;
    }

    // Rebuilds now: every widget drawn by this panel takes its current values.
    public void Refresh()
    {
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) w.ClearDirty();
    }

    // Makes the sorting order follow the panel's depth, counted on from the parent panel's order
    // when one is given.
    public void RefreshSortinOrder(UIPanel parent)
    {
        mSortingOrder = mDepth + (parent != null ? parent.sortingOrder : 0);
    }

    private void SetWidgetsDirty()
    {
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) w.SetDirty();
    }
}
