using UnityEngine;

/// <summary>Puts an object and everything under it on one layer (effects shown in a UI layer).</summary>
public class SZUtils
{
    public static void ChangeAllLayer(GameObject go, int layer)
    {
        if (go == null)
        {
            return;
        }
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; i++)
        {
            ChangeAllLayer(t.GetChild(i).gameObject, layer);
        }
    }
}
