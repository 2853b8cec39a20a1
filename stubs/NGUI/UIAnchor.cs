// Replacement for NGUI's UIAnchor: ties an object to a side of a camera's view; the game only tells
// it which camera.
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
    public Camera uiCamera;
}
