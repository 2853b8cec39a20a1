// Replacement for NGUI's UICamera: put on a camera, it turns the host's mouse and touch input into
// messages on the object under the pointer (found by a raycast through the camera): OnPress(bool),
// OnDrag(Vector2 delta), OnClick() when released over the pressed object without dragging, OnDrop(GameObject)
// on the object under the pointer when a drag ends there, and
// OnSelect(bool) as the selection moves. The first enabled UICamera handles input for all of them,
// trying cameras from the highest depth down.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    private sealed class Pointer
    {
        public GameObject pressed;
        public Vector2 pressPos;
        public Vector2 lastPos;
        public bool dragged;
    }

    // No pointer event is being handled.
    private const int NoTouch = -100;

    private static readonly List<UICamera> sList = new List<UICamera>();
    private static RaycastHit sLastHit;
    private static GameObject sSelected;

    // -1, -2, -3 for the left, right and middle mouse button, the finger id for a touch, while a
    // message is being sent.
    public static int currentTouchID = NoTouch;

    [SerializeField] private float mouseClickThreshold = 10f;
    [SerializeField] private float touchClickThreshold = 40f;

    private readonly Pointer[] mMouse = { new Pointer(), new Pointer(), new Pointer() };
    private readonly Dictionary<int, Pointer> mTouches = new Dictionary<int, Pointer>();

    public static RaycastHit lastHit { get { return sLastHit; } }

    // The camera of the last hit.
    public static Camera currentCamera;

    public static Camera mainCamera
    {
        get { return sList.Count > 0 ? sList[0].GetComponent<Camera>() : null; }
    }

    public static GameObject selectedObject
    {
        get { return sSelected; }
        set
        {
            if (sSelected == value) return;
            GameObject old = sSelected;
            sSelected = value;
            if (old != null) Notify(old, "OnSelect", false);
            if (value != null && sSelected == value) Notify(value, "OnSelect", true);
        }
    }

    private void OnEnable()
    {
        if (!sList.Contains(this)) sList.Add(this);
        sList.Sort(CompareByDepth);
    }

    private void OnDisable()
    {
        sList.Remove(this);
    }

    private static int CompareByDepth(UICamera a, UICamera b)
    {
        Camera ca = a.GetComponent<Camera>(), cb = b.GetComponent<Camera>();
        float da = ca != null ? ca.depth : 0f, db = cb != null ? cb.depth : 0f;
        return db.CompareTo(da);
    }

    private void Update()
    {
        if (sList.Count == 0 || sList[0] != this) return;
        sList.Sort(CompareByDepth);
        if (Input.touchCount > 0) ProcessTouches();
        else ProcessMouse();
        currentTouchID = NoTouch;
    }

    private void ProcessMouse()
    {
        Vector2 pos = Input.mousePosition;
        for (int b = 0; b < 3; b++)
        {
            Pointer p = mMouse[b];
            int id = -1 - b;
            if (Input.GetMouseButtonDown(b)) Press(p, id, pos);
            else if (Input.GetMouseButton(b)) Drag(p, id, pos, mouseClickThreshold);
            if (Input.GetMouseButtonUp(b)) Release(p, id, pos, true);
        }
    }

    private void ProcessTouches()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            Touch t = Input.GetTouch(i);
            Pointer p;
            if (!mTouches.TryGetValue(t.fingerId, out p))
            {
                p = new Pointer();
                mTouches[t.fingerId] = p;
            }
            switch (t.phase)
            {
                case TouchPhase.Began:
                    Press(p, t.fingerId, t.position);
                    break;
                case TouchPhase.Moved:
                case TouchPhase.Stationary:
                    Drag(p, t.fingerId, t.position, touchClickThreshold);
                    break;
                case TouchPhase.Ended:
                    Release(p, t.fingerId, t.position, true);
                    mTouches.Remove(t.fingerId);
                    break;
                case TouchPhase.Canceled:
                    Release(p, t.fingerId, t.position, false);
                    mTouches.Remove(t.fingerId);
                    break;
            }
        }
    }

    private void Press(Pointer p, int id, Vector2 pos)
    {
        currentTouchID = id;
        p.pressed = Raycast(pos);
        p.pressPos = pos;
        p.lastPos = pos;
        p.dragged = false;
        if (p.pressed != null) Notify(p.pressed, "OnPress", true);
        selectedObject = p.pressed;
    }

    private void Drag(Pointer p, int id, Vector2 pos, float threshold)
    {
        Vector2 delta = pos - p.lastPos;
        if (delta.x == 0f && delta.y == 0f) return;
        currentTouchID = id;
        p.lastPos = pos;
        if ((pos - p.pressPos).magnitude > threshold) p.dragged = true;
        if (p.pressed != null) Notify(p.pressed, "OnDrag", delta);
    }

    private void Release(Pointer p, int id, Vector2 pos, bool allowClick)
    {
        currentTouchID = id;
        GameObject pressed = p.pressed;
        p.pressed = null;
        if (pressed == null) return;
        Notify(pressed, "OnPress", false);
        GameObject under = Raycast(pos);
        if (allowClick && !p.dragged && under == pressed) Notify(pressed, "OnClick", null);
        // A drag ends with a drop on the object under the finger, which gets the dragged object.
        if (allowClick && p.dragged && under != null) Notify(under, "OnDrop", pressed);
    }

    // The object under the screen point: among the colliders hit through the cameras (highest
    // camera first), the deepest (RaycastDepth), then the nearest. lastHit and currentCamera tell
    // where it was hit.
    public static GameObject Raycast(Vector2 pos)
    {
        foreach (UICamera uc in sList)
        {
            Camera cam = uc.GetComponent<Camera>();
            if (cam == null || !cam.enabled) continue;
            RaycastHit[] hits = Physics.RaycastAll(cam.ScreenPointToRay(pos));
            bool found = false;
            RaycastHit best = default(RaycastHit);
            int bestDepth = int.MinValue;
            foreach (RaycastHit h in hits)
            {
                if (h.collider == null || !h.collider.enabled) continue;
                GameObject go = h.collider.gameObject;
                if (!go.activeInHierarchy || (cam.cullingMask & (1 << go.layer)) == 0) continue;
                int depth = RaycastDepth(go);
                if (!found || depth > bestDepth || (depth == bestDepth && h.distance < best.distance))
                {
                    found = true;
                    best = h;
                    bestDepth = depth;
                }
            }
            if (found)
            {
                sLastHit = best;
                currentCamera = cam;
                return best.collider.gameObject;
            }
        }
        return null;
    }

    // As NGUI ranks a hit: its widget's depth over the widget's panel's depth times 1000; with no
    // widget of its own, the lowest of its children's widgets, or 0.
    private static int RaycastDepth(GameObject go)
    {
        UIWidget w = go.GetComponent<UIWidget>();
        UIWidget[] widgets = w != null ? new[] { w } : go.GetComponentsInChildren<UIWidget>();
        int depth = widgets.Length == 0 ? 0 : int.MaxValue;
        foreach (UIWidget c in widgets)
        {
            UIPanel p = NGUITools.FindInParents<UIPanel>(c.gameObject);
            depth = Mathf.Min(depth, c.depth + (p != null ? p.depth * 1000 : 0));
        }
        return depth;
    }

    private static void Notify(GameObject go, string message, object arg)
    {
        if (go != null && go.activeInHierarchy) go.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
    }
}
