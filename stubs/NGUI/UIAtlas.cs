// Replacement for NGUI's UIAtlas: the component on an atlas prefab that sprites point at.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}
