// Replacement for NGUI's UIImageButton: a sprite button whose collider is on only while it is enabled.
using UnityEngine;

public class UIImageButton : MonoBehaviour
{
    public bool isEnabled
    {
        get
        {
            Collider col = GetComponent<Collider>();
            return col != null && col.enabled;
        }
        set
        {
            Collider col = GetComponent<Collider>();
            if (col != null) col.enabled = value;
        }
    }
}
