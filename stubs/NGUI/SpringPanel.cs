// Replacement for NGUI's SpringPanel: springs a clipped panel's object to a local position, easing in
// faster the higher the strength, and keeps the panel's clipOffset opposite so the clip window stays.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    private Vector3 mTarget;
    private float mStrength = 10f;
    private UIPanel mPanel;

    private void Update()
    {
        if (mPanel == null) mPanel = GetComponent<UIPanel>();
        Vector3 before = transform.localPosition;
        Vector3 after = Vector3.Lerp(before, mTarget, 1f - Mathf.Exp(-mStrength * Time.deltaTime));
        if ((after - mTarget).sqrMagnitude < 0.0001f)
        {
            after = mTarget;
            enabled = false;
        }
        transform.localPosition = after;
        if (mPanel != null)
        {
            Vector3 moved = after - before;
            Vector2 co = mPanel.clipOffset;
            mPanel.clipOffset = new Vector2(co.x - moved.x, co.y - moved.y);
        }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.mTarget = pos;
        sp.mStrength = strength;
        sp.enabled = true;
        return sp;
    }
}
