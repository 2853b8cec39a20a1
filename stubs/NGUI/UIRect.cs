// Replacement for NGUI's UIRect: the base of widgets and panels, anything that carries an alpha.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }
}
