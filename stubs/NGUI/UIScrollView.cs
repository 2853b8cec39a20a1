// Replacement for NGUI's UIScrollView: scrolls the content under a clipping UIPanel on the same
// object. The object moves and the panel's clipOffset moves the other way, so the clip window stays
// put on screen while the content slides through it.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    // Where ResetPosition puts the content: its top (or bottom, or centre) at the window's.
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.Top;

    // The number of items from which the list is long enough to scroll.
    public int enableScrollMinNumber = 0;

    private UIPanel mPanel;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null) mPanel = GetComponent<UIPanel>();
            return mPanel;
        }
    }

    public void ResetPosition()
    {
        float y = 0f;
        if (contentPivot == UIWidget.Pivot.Center) y = 0.5f;
        else if (contentPivot == UIWidget.Pivot.Bottom) y = 1f;
        SetDragAmount(0.5f, y, false);
    }

    // Scrolls so that x (0 left edge .. 1 right edge) and y (0 top .. 1 bottom) of the content
    // show. An axis on which the content fits inside the window does not move.
    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        UIPanel p = panel;
        Bounds b;
        if (p == null || !ContentBounds(out b)) return;

        Vector4 clip = p.baseClipRegion;
        Vector2 offset = p.clipOffset;
        float left = clip.x + offset.x - clip.z * 0.5f;
        float top = clip.y + offset.y + clip.w * 0.5f;

        Vector3 d = Vector3.zero;
        float rangeX = b.size.x - clip.z;
        if (rangeX > 0f) d.x = left - (b.min.x + Mathf.Clamp01(x) * rangeX);
        float rangeY = b.size.y - clip.w;
        if (rangeY > 0f) d.y = top - (b.max.y - Mathf.Clamp01(y) * rangeY);

        transform.localPosition += d;
        p.clipOffset = new Vector2(offset.x - d.x, offset.y - d.y);
    }

    // The box around the active widgets under this object, in its local space.
    private bool ContentBounds(out Bounds bounds)
    {
        bounds = new Bounds();
        bool any = false;
        foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
        {
            if (w.gameObject == gameObject) continue;
            float hw = w.width * 0.5f, hh = w.height * 0.5f;
            Vector3[] corners =
            {
                new Vector3(-hw, -hh, 0f), new Vector3(hw, -hh, 0f),
                new Vector3(-hw, hh, 0f), new Vector3(hw, hh, 0f),
            };
            foreach (Vector3 c in corners)
            {
                Vector3 local = transform.InverseTransformPoint(w.transform.TransformPoint(c));
                if (!any)
                {
                    bounds = new Bounds(local, Vector3.zero);
                    any = true;
                }
                else bounds.Encapsulate(local);
            }
        }
        return any;
    }
}
