// Replacement for NGUI's NGUITools: helpers to add UI children and colliders and to find cameras and
// components.
using UnityEngine;

public static class NGUITools
{
    // Instantiates prefab under parent (an empty object when prefab is null), with identity local
    // transform and the parent's layer.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = prefab != null ? (GameObject)Object.Instantiate(prefab) : new GameObject();
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    // Gives the object a box collider the size of its widget (added if missing).
    public static BoxCollider AddWidgetCollider(GameObject go)
    {
        if (go == null) return null;
        Collider col = go.GetComponent<Collider>();
        BoxCollider box = col as BoxCollider;
        if (box == null)
        {
            if (col != null) Object.DestroyImmediate(col);
            box = go.AddComponent<BoxCollider>();
        }
        UIWidget w = go.GetComponent<UIWidget>();
        if (w != null)
        {
            box.center = Vector3.zero;
            box.size = new Vector3(w.width, w.height, 0f);
        }
        return box;
    }

    // The camera that draws the layer: a UI camera first, then any other.
    public static Camera FindCameraForLayer(int layer)
    {
        int mask = 1 << layer;
        Camera found = null;
        foreach (Camera cam in Camera.allCameras)
        {
            if ((cam.cullingMask & mask) == 0) continue;
            if (cam.GetComponent<UICamera>() != null) return cam;
            if (found == null) found = cam;
        }
        return found;
    }

    // The first T on go or one of its parents.
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }
}
